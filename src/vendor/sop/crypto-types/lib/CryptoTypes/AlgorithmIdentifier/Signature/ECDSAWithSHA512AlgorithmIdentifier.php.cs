/*
 * Declares ECDSAWithSHA512AlgorithmIdentifier in a script context when the script is included. It
 * requires ECSignatureAlgorithmIdentifier first, as the other ECDSA scripts do.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.AlgorithmIdentifier.Signature
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/AlgorithmIdentifier/Signature/ECDSAWithSHA512AlgorithmIdentifier.php", 636941252310000000L)]
    public abstract class ECDSAWithSHA512AlgorithmIdentifier_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks the script as included in this context before the check and the declaration.
            ctx.OnInclude<ECDSAWithSHA512AlgorithmIdentifier_php>();

            // ECSignatureAlgorithmIdentifier must be present before DeclareType runs; keep this
            // line ahead of it.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.Signature.ECSignatureAlgorithmIdentifier>();
            ctx.DeclareType<Sop.CryptoTypes.AlgorithmIdentifier.Signature.ECDSAWithSHA512AlgorithmIdentifier>();

            return 1L;
        }
        /// <summary>
        /// Wraps Main, returning its 1 as a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);
    }
}
