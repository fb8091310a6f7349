/*
 * Registers A256GCMAlgorithm with the context when the script is included. It uses the same
 * sequence as the other GCM content algorithms: AESGCMAlgorithm must be declared first, then this
 * class is declared.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.EncryptionAlgorithm
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/EncryptionAlgorithm/A256GCMAlgorithm.php", 637683226590000000L)]
    public abstract class A256GCMAlgorithm_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<A256GCMAlgorithm_php>();

            // The prerequisite is AESGCMAlgorithm, so a file that declares that type has to be
            // included before this one.
            ctx.ExpectTypeDeclared<Sop.JWX.JWE.EncryptionAlgorithm.AESGCMAlgorithm>();
            ctx.DeclareType<Sop.JWX.JWE.EncryptionAlgorithm.A256GCMAlgorithm>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
