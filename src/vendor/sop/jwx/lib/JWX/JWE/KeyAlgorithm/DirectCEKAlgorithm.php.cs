/*
 * Declares DirectCEKAlgorithm in the PHP context when its script runs. Only KeyManagementAlgorithm
 * has to be declared first. Unlike several sibling key algorithms, this script has no RandomCEK
 * check.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.KeyAlgorithm
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/KeyAlgorithm/DirectCEKAlgorithm.php", 637683226590000000L)]
    public abstract class DirectCEKAlgorithm_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<DirectCEKAlgorithm_php>();

            // KeyManagementAlgorithm is the only prerequisite of this class.
            ctx.ExpectTypeDeclared<Sop.JWX.JWE.KeyManagementAlgorithm>();
            ctx.DeclareType<Sop.JWX.JWE.KeyAlgorithm.DirectCEKAlgorithm>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
