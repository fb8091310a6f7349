/*
 * Declares PublicKeyJWK in the runtime context when its script is included, after confirming that
 * JWK is declared. ECPublicKeyJWK expects this class, which gives the order JWK, then
 * PublicKeyJWK, then ECPublicKeyJWK.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWK.Asymmetric
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/Asymmetric/PublicKeyJWK.php", 637683226590000000L)]
    public abstract class PublicKeyJWK_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<PublicKeyJWK_php>();

            // Checks the JWK prerequisite before the declaration below.
            ctx.ExpectTypeDeclared<Sop.JWX.JWK.JWK>();
            ctx.DeclareType<Sop.JWX.JWK.Asymmetric.PublicKeyJWK>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
