/*
 * Registers the KeyOperationsParameter script with the Pchp runtime. Main records the include,
 * requires JWKParameter and the generic ArrayParameterValue feature, and declares
 * KeyOperationsParameter last.
 */
namespace Scripts.JWX.JWK.Parameter
{

    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/Parameter/KeyOperationsParameter.php", 637683226590000000L)]
    public abstract class KeyOperationsParameter_php
    {
        #region Function

        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<KeyOperationsParameter_php>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWK.Parameter.JWKParameter>();
            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.Parameter.Feature.ArrayParameterValue<>).TypeHandle));
            // Both dependency checks run first so the declared class finds the types it depends on
            // already declared.
            ctx.DeclareType<global::Sop.JWX.JWK.Parameter.KeyOperationsParameter>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        #endregion
    }
}
