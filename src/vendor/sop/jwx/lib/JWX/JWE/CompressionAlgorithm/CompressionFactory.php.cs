/*
 * Makes the CompressionFactory class available to PHP code in a Pchp.Core Context when its script
 * is included, with no other type checked beforehand. MainValue returns Main's 1 as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.JWX.JWE.CompressionAlgorithm
{
    [Script("vendor/sop/jwx/lib/JWX/JWE/CompressionAlgorithm/CompressionFactory.php", 637683226590000000L)]
    public abstract class CompressionFactory_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<CompressionFactory_php>();
            
            ctx.DeclareType<global::Sop.JWX.JWE.CompressionAlgorithm.CompressionFactory>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
