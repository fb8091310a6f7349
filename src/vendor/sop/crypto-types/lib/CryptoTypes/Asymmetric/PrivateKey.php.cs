/*
 * Declares PrivateKey in a script context when the script is included, with no dependency check.
 * ECPrivateKey's script checks for this type first.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/PrivateKey.php", 636941252310000000L)]
    public abstract class PrivateKey_php
    {
        public static long azl(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks this script as included in the context before the declaration.
            ctx.OnInclude<PrivateKey_php>();

            // With no dependency check, PrivateKey is declared straight away.
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.PrivateKey>();

            return 1L;
        }
        /// <summary>
        /// Wraps azl and returns its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue azm(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azl(ctx, locals, @this, static_type);
    }
}
