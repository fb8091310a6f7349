/*
 * Registers the SymmetricKeyJWK script with the Pchp runtime: on include it requires the JWK type
 * to be declared, then declares SymmetricKeyJWK.
 */
namespace Scripts.JWX.JWK.Symmetric
{

    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/Symmetric/SymmetricKeyJWK.php", 637683226590000000L)]
    public abstract class SymmetricKeyJWK_php
    {
        #region Function

        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<SymmetricKeyJWK_php>();
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWK.JWK>();
            // Comes after the JWK check so that type is already in the context.
            ctx.DeclareType<global::Sop.JWX.JWK.Symmetric.SymmetricKeyJWK>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        #endregion
    }
}
