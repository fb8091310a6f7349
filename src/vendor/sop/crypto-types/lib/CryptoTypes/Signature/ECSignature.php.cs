/*
 * Declares the ECSignature class in a Pchp.Core Context when its script is included, after the
 * Signature type it relies on is expected to be declared. Main returns 1, and MainValue returns
 * the same value as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.CryptoTypes.Signature
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Signature/ECSignature.php", 636941252310000000L)]
    public abstract class ECSignature_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<ECSignature_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.CryptoTypes.Signature.Signature>();
            ctx.DeclareType<global::Sop.CryptoTypes.Signature.ECSignature>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
