/*
 * Registers the JWKParameter script with the Pchp runtime: Main records the include, requires
 * Sop.JWX.Parameter.Parameter to be declared, and then declares JWKParameter.
 */
namespace Scripts.JWX.JWK.Parameter
{

    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/Parameter/JWKParameter.php", 637683226590000000L)]
    public abstract class JWKParameter_php
    {
        #region Function

        /// <summary>
        /// Returns 1L as the include result and reads only ctx.
        /// </summary>
        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<JWKParameter_php>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.Parameter.Parameter>();
            ctx.DeclareType<global::Sop.JWX.JWK.Parameter.JWKParameter>();
            return 1L;
        }

        /// <summary>
        /// Same as Main, with the result as a PhpValue.
        /// </summary>
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        #endregion
    }
}
