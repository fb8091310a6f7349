/*
 * Declares ECSignatureAlgorithmIdentifier once SpecificAlgorithmIdentifier and the
 * SignatureAlgorithmIdentifier feature type are both in the script context. Each ECDSA script
 * shown here checks for this type before declaring its own.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.AlgorithmIdentifier.Signature
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/AlgorithmIdentifier/Signature/ECSignatureAlgorithmIdentifier.php", 636941252310000000L)]
    public abstract class ECSignatureAlgorithmIdentifier_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Records the inclusion in the context before the dependencies are checked.
            ctx.OnInclude<ECSignatureAlgorithmIdentifier_php>();

            // Both types are checked, in this order, before the declaration.
            // ECSignatureAlgorithmIdentifier is declared only after each of them is present.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.SpecificAlgorithmIdentifier>();
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.Feature.SignatureAlgorithmIdentifier>();
            ctx.DeclareType<Sop.CryptoTypes.AlgorithmIdentifier.Signature.ECSignatureAlgorithmIdentifier>();

            // Including the script yields 1.
            return 1L;
        }
        /// <summary>
        /// Does what Main does and returns its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);
    }
}
