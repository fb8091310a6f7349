/*
 * Including this script registers AuthenticationException with the PHP context. No other type has
 * to be declared first, so Main records the include, declares the class and returns 1.
 */
using System;
using Pchp.Core.Utilities;


namespace Scripts.JWX.JWE.Exception
{
    [Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWE/Exception/AuthenticationException.php", 637683226590000000L)]
    public abstract class AuthenticationException_php
    {
        public static long Main(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self)
        {
            ctx.OnInclude<AuthenticationException_php>();

            ctx.DeclareType<Sop.JWX.JWE.Exception.AuthenticationException>();
            return 1;
        }
        /// <summary>
        /// Returns Main's long result of 1, converted to a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue MainValue(Pchp.Core.Context ctx, Pchp.Core.PhpArray locals, object @this,
            System.RuntimeTypeHandle self) => (Pchp.Core.PhpValue)Main(ctx, locals, @this, self);
    }
}
