/*
 * Registers JWK in the runtime context when its script is included, after checking that the
 * generic TypedJWK type is declared. PrivateKeyJWK and PublicKeyJWK both expect JWK.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWK
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/JWK.php", 637683226590000000L)]
    public abstract class JWK_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<JWK_php>();
            // TypedJWK is found through the type handle of its open generic definition, in the
            // same way RandomCEK is checked in the key algorithm scripts.
            ctx.ExpectTypeDeclared(Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(Sop.JWX.JWK.TypedJWK<>).TypeHandle));
            ctx.DeclareType<Sop.JWX.JWK.JWK>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
