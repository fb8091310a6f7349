/*
 * Declares PrivateKeyInfo in a script context once OneAsymmetricKey is present.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/PrivateKeyInfo.php", 636941252310000000L)]
    public abstract class PrivateKeyInfo_php
    {
        public static long azn(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Records the inclusion in this context before the type work.
            ctx.OnInclude<PrivateKeyInfo_php>();

            // OneAsymmetricKey must be in the context before PrivateKeyInfo is declared, so this
            // check precedes DeclareType.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.Asymmetric.OneAsymmetricKey>();
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.PrivateKeyInfo>();

            // Including the script yields 1.
            return 1L;
        }
        /// <summary>
        /// Same as azn, returning its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue azo(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azn(ctx, locals, @this, static_type);
    }
}
