/*
 * Declares OneAsymmetricKey in a script context when the script is included, with no dependency
 * check. PrivateKeyInfo's script checks for this type before declaring its own.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/OneAsymmetricKey.php", 636941252310000000L)]
    public abstract class OneAsymmetricKey_php
    {
        public static long azj(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Records the script as included in this context before the declaration.
            ctx.OnInclude<OneAsymmetricKey_php>();

            // OneAsymmetricKey is declared directly because nothing else is checked first.
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.OneAsymmetricKey>();

            return 1L;
        }
        /// <summary>
        /// Same as azj, with its 1 returned as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue azk(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azj(ctx, locals, @this, static_type);
    }
}
