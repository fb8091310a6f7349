/*
 * Declares KeyManagementAlgorithm in the context once AlgorithmParameterValue and HeaderParameters
 * are declared. Several key algorithm scripts expect this type, so both of its prerequisites end
 * up ahead of them too.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/KeyManagementAlgorithm.php", 637683226590000000L)]
    public abstract class KeyManagementAlgorithm_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<KeyManagementAlgorithm_php>();

            // Two prerequisites are checked in order, AlgorithmParameterValue then
            // HeaderParameters, and the class is declared only after both.
            ctx.ExpectTypeDeclared<Sop.JWX.JWT.Parameter.AlgorithmParameterValue>();
            ctx.ExpectTypeDeclared<Sop.JWX.JWT.Header.HeaderParameters>();
            ctx.DeclareType<Sop.JWX.JWE.KeyManagementAlgorithm>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
