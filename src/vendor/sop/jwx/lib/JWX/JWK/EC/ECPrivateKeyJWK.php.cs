/*
 * Including this script registers ECPrivateKeyJWK in the context. It requires PrivateKeyJWK to be
 * declared, then declares the class and returns 1 as the include result.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWK.EC
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/EC/ECPrivateKeyJWK.php", 637683226590000000L)]
    public abstract class ECPrivateKeyJWK_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<ECPrivateKeyJWK_php>();

            // PrivateKeyJWK has to be declared before this class is added.
            ctx.ExpectTypeDeclared<Sop.JWX.JWK.Asymmetric.PrivateKeyJWK>();
            ctx.DeclareType<Sop.JWX.JWK.EC.ECPrivateKeyJWK>();
            return 1;
        }
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
