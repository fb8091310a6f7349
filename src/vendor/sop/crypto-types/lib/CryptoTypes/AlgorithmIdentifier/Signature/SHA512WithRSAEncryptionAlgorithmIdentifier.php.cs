/*
 * Declares SHA512WithRSAEncryptionAlgorithmIdentifier in a script context after checking that
 * RFC4055RSASignatureAlgorithmIdentifier is present, as the SHA224 to SHA384 RSA scripts do.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.AlgorithmIdentifier.Signature
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/AlgorithmIdentifier/Signature/SHA512WithRSAEncryptionAlgorithmIdentifier.php", 636941252310000000L)]
    public abstract class SHA512WithRSAEncryptionAlgorithmIdentifier_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks the script as included in the context before the check and the declaration
            // run.
            ctx.OnInclude<SHA512WithRSAEncryptionAlgorithmIdentifier_php>();

            // This check must stay ahead of DeclareType so that
            // RFC4055RSASignatureAlgorithmIdentifier is present when this type is declared.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.Signature.RFC4055RSASignatureAlgorithmIdentifier>();
            ctx.DeclareType<Sop.CryptoTypes.AlgorithmIdentifier.Signature.SHA512WithRSAEncryptionAlgorithmIdentifier>();

            return 1L;
        }
        /// <summary>
        /// Same as Main, with its 1 converted to a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);
    }
}
