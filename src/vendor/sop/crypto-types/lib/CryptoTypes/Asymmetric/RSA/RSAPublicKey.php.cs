/*
 * Makes the RSAPublicKey class available to PHP code in a Pchp.Core Context when its script is
 * included, after checking for the PublicKey type it depends on. MainValue wraps Main's result as
 * a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.CryptoTypes.Asymmetric.RSA
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/RSA/RSAPublicKey.php", 636941252310000000L)]
    public abstract class RSAPublicKey_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<RSAPublicKey_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.CryptoTypes.Asymmetric.PublicKey>();
            ctx.DeclareType<global::Sop.CryptoTypes.Asymmetric.RSA.RSAPublicKey>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
