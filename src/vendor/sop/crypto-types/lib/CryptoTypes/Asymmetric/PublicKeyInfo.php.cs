/*
 * Makes the PublicKeyInfo class available to PHP code in a Pchp.Core Context when its script is
 * included, and MainValue returns Main's result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.CryptoTypes.Asymmetric
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/PublicKeyInfo.php", 636941252310000000L)]
    public abstract class PublicKeyInfo_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<PublicKeyInfo_php>();
            
            ctx.DeclareType<global::Sop.CryptoTypes.Asymmetric.PublicKeyInfo>();
            // 1 is the value a PHP include yields when the script has no return statement of its
            // own.
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
