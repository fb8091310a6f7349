/*
 * Declares ECPrivateKey in a script context once PrivateKey is present.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric.EC
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/EC/ECPrivateKey.php", 636941252310000000L)]
    public abstract class ECPrivateKey_php
    {
        public static long azd(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks the script as included in the context before the type work starts.
            ctx.OnInclude<ECPrivateKey_php>();

            // PrivateKey must be in the context before ECPrivateKey is declared, so this check
            // runs first.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.Asymmetric.PrivateKey>();
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.EC.ECPrivateKey>();

            // Including the script yields 1.
            return 1L;
        }
        /// <summary>
        /// Same as azd, with its 1 converted to a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue aze(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azd(ctx, locals, @this, static_type);
    }
}
