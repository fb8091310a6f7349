/*
 * Declares ECConversion in a script context when the script is included, with no dependency check.
 * ECPublicKey's OctetsToNumber checks for this type before calling it.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.Asymmetric.EC
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/EC/ECConversion.php", 636941252310000000L)]
    public abstract class ECConversion_php
    {
        public static long azb(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Records this script as included in the context before the declaration.
            ctx.OnInclude<ECConversion_php>();

            // ECConversion is declared directly because nothing else is checked first.
            ctx.DeclareType<Sop.CryptoTypes.Asymmetric.EC.ECConversion>();

            return 1L;
        }
        /// <summary>
        /// Does what azb does and returns its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue azc(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)azb(ctx, locals, @this, static_type);
    }
}
