/*
 * Declares SHA2AlgorithmIdentifier once SpecificAlgorithmIdentifier and HashAlgorithmIdentifier
 * are both in the context. The SHA256, SHA384 and SHA512 scripts shown here check for this type
 * before declaring their own.
 */
using System;
using Pchp.Core;
using Pchp.Core.Reflection;

namespace Scripts.CryptoTypes.AlgorithmIdentifier.Hash
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/AlgorithmIdentifier/Hash/SHA2AlgorithmIdentifier.php", 636941252310000000L)]
    public abstract class SHA2AlgorithmIdentifier_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
        {
            // Marks this script as included in the context before the checks and the declaration
            // run.
            ctx.OnInclude<SHA2AlgorithmIdentifier_php>();

            // Both checks run, in this order, before DeclareType, so the declaration sees each of
            // these types in the context.
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.SpecificAlgorithmIdentifier>();
            ctx.ExpectTypeDeclared<Sop.CryptoTypes.AlgorithmIdentifier.Feature.HashAlgorithmIdentifier>();
            ctx.DeclareType<Sop.CryptoTypes.AlgorithmIdentifier.Hash.SHA2AlgorithmIdentifier>();

            // Including the script yields 1.
            return 1L;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle static_type)
            => (Pchp.Core.PhpValue)Main(ctx, locals, @this, static_type);
    }
}
