/*
 * Makes the AuthenticationException class available to PHP code in a Pchp.Core Context when its
 * script is included, without checking for any other type first. MainValue returns Main's result
 * as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM.Exception
{
    [Script("vendor/sop/gcm/lib/GCM/Exception/AuthenticationException.php", 636942046530000000L)]
    public abstract class AuthenticationException_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<AuthenticationException_php>();
            
            ctx.DeclareType<global::Sop.GCM.Exception.AuthenticationException>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
