/*
 * Registers the RSAPublicKeyJWK script with the Pchp runtime, declaring RSAPublicKeyJWK once
 * PublicKeyJWK from the Asymmetric namespace is declared in the context.
 */
namespace Scripts.JWX.JWK.RSA
{

    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/RSA/RSAPublicKeyJWK.php", 637683226590000000L)]
    public abstract class RSAPublicKeyJWK_php
    {
        #region Function

        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<RSAPublicKeyJWK_php>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWK.Asymmetric.PublicKeyJWK>();
            // Follows the PublicKeyJWK check so that type is present first.
            ctx.DeclareType<global::Sop.JWX.JWK.RSA.RSAPublicKeyJWK>();
            return 1L;
        }

        /// <summary>
        /// Boxes Main's 1L as a PhpValue.
        /// </summary>
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        #endregion
    }
}
