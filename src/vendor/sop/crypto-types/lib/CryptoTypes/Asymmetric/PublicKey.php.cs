/*
 * Declares PublicKey in a script context when the script is included, with no dependency check.
 * ECPublicKey's script checks for this type first.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/PublicKey.php", 636941252310000000L)]
    public abstract class PublicKey_php
    {
        public static long azp(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks the script as included in the context before the declaration.
            ctx.OnInclude<PublicKey_php>();

            // PublicKey is declared directly because nothing else is checked first.
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.PublicKey>();

            return 1L;
        }
        /// <summary>
        /// Wraps azp and returns its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue azq(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azp(ctx, locals, @this, static_type);
    }
}
