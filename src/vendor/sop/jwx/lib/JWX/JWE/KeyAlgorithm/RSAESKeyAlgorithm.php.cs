/*
 * Registers RSAESKeyAlgorithm in the runtime context once KeyManagementAlgorithm and the generic
 * RandomCEK are declared. The RSAESOAEP and RSAESPKCS1 scripts expect this class, so it sits
 * between those two layers.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.KeyAlgorithm
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/KeyAlgorithm/RSAESKeyAlgorithm.php", 637683226590000000L)]
    public abstract class RSAESKeyAlgorithm_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<RSAESKeyAlgorithm_php>();

            // Both prerequisites are checked before DeclareType, and KeyManagementAlgorithm is
            // checked ahead of RandomCEK.
            ctx.ExpectTypeDeclared<Sop.JWX.JWE.KeyManagementAlgorithm>();
            // Checks the open generic RandomCEK<> through its type handle, the same way it is
            // declared.
            ctx.ExpectTypeDeclared(Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(Sop.JWX.JWE.KeyAlgorithm.Feature.RandomCEK<>).TypeHandle));
            ctx.DeclareType<Sop.JWX.JWE.KeyAlgorithm.RSAESKeyAlgorithm>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
