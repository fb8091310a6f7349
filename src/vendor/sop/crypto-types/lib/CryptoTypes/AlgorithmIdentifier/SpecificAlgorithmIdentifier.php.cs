/*
 * Declares SpecificAlgorithmIdentifier once AlgorithmIdentifier is in the script context. The
 * SHA2, ECSignature and RSASignature scripts shown here each check for this type first.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.AlgorithmIdentifier
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/AlgorithmIdentifier/SpecificAlgorithmIdentifier.php", 636941252310000000L)]
    public abstract class SpecificAlgorithmIdentifier_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks the script as included in the context before any type work.
            ctx.OnInclude<SpecificAlgorithmIdentifier_php>();

            // AlgorithmIdentifier must be present before this declaration, so the check comes
            // first.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.AlgorithmIdentifier>();
            ctx.DeclareType<Sop.CryptoTypes.AlgorithmIdentifier.SpecificAlgorithmIdentifier>();

            // Including the script yields 1.
            return 1L;
        }
        /// <summary>
        /// Returns Main's result of 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);
    }
}
