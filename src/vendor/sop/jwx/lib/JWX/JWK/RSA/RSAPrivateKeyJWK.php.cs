/*
 * Registers the RSAPrivateKeyJWK script with the Pchp runtime: Main records the include, requires
 * PrivateKeyJWK from the Asymmetric namespace to be declared, then declares RSAPrivateKeyJWK.
 */
namespace Scripts.JWX.JWK.RSA
{

    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/RSA/RSAPrivateKeyJWK.php", 637683226590000000L)]
    public abstract class RSAPrivateKeyJWK_php
    {
        #region Function

        /// <summary>
        /// Returns 1L as the include result and reads only ctx.
        /// </summary>
        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<RSAPrivateKeyJWK_php>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWK.Asymmetric.PrivateKeyJWK>();
            ctx.DeclareType<global::Sop.JWX.JWK.RSA.RSAPrivateKeyJWK>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's result as a PhpValue.
        /// </summary>
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        #endregion
    }
}
