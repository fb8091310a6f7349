/*
 * Declares AESGCMAlgorithm in the runtime context once ContentEncryptionAlgorithm is present. The
 * A128, A192 and A256 GCM content scripts expect this type, so it must be registered before them.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.EncryptionAlgorithm
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/EncryptionAlgorithm/AESGCMAlgorithm.php", 637683226590000000L)]
    public abstract class AESGCMAlgorithm_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<AESGCMAlgorithm_php>();

            // The ContentEncryptionAlgorithm check runs before the declaration, so this type is
            // never registered in a context that lacks it.
            ctx.ExpectTypeDeclared<Sop.JWX.JWE.ContentEncryptionAlgorithm>();
            ctx.DeclareType<Sop.JWX.JWE.EncryptionAlgorithm.AESGCMAlgorithm>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
