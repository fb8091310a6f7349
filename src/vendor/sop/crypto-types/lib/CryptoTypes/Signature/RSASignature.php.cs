/*
 * Registers the RSASignature class with a Pchp.Core Context on include. It first checks the
 * Signature type it relies on, since that check has to come before DeclareType. MainValue returns
 * Main's 1 as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.CryptoTypes.Signature
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Signature/RSASignature.php", 636941252310000000L)]
    public abstract class RSASignature_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<RSASignature_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.CryptoTypes.Signature.Signature>();
            ctx.DeclareType<global::Sop.CryptoTypes.Signature.RSASignature>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
