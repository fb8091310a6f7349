/*
 * Declares the DeflateAlgorithm class in a Pchp.Core Context on include. The CompressionAlgorithm
 * type it relies on is checked first, and that check must stay ahead of DeclareType. MainValue
 * wraps Main's result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.JWX.JWE.CompressionAlgorithm
{
    [Script("vendor/sop/jwx/lib/JWX/JWE/CompressionAlgorithm/DeflateAlgorithm.php", 637683226590000000L)]
    public abstract class DeflateAlgorithm_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<DeflateAlgorithm_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWE.CompressionAlgorithm>();
            ctx.DeclareType<global::Sop.JWX.JWE.CompressionAlgorithm.DeflateAlgorithm>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
