/*
 * Declares EncryptionAlgorithmFactory in the runtime context when its script is included. Main
 * checks no prerequisite type, so the only order it needs is the include notification followed by
 * the declaration.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.EncryptionAlgorithm
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/EncryptionAlgorithm/EncryptionAlgorithmFactory.php", 637683226590000000L)]
    public abstract class EncryptionAlgorithmFactory_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<EncryptionAlgorithmFactory_php>();

            // No ExpectTypeDeclared call precedes this, so this script places no order on the
            // other registrations.
            ctx.DeclareType<Sop.JWX.JWE.EncryptionAlgorithm.EncryptionAlgorithmFactory>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
