/*
 * Makes the A128CBCHS256Algorithm class available to PHP code in a Pchp.Core Context on include.
 * The AESCBCAlgorithm type it relies on is checked first, ahead of DeclareType. MainValue returns
 * Main's result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.JWX.JWE.EncryptionAlgorithm
{
    [Script("vendor/sop/jwx/lib/JWX/JWE/EncryptionAlgorithm/A128CBCHS256Algorithm.php", 637683226590000000L)]
    public abstract class A128CBCHS256Algorithm_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<A128CBCHS256Algorithm_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWE.EncryptionAlgorithm.AESCBCAlgorithm>();
            ctx.DeclareType<global::Sop.JWX.JWE.EncryptionAlgorithm.A128CBCHS256Algorithm>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
