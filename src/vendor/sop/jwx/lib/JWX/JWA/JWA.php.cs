/*
 * Declares the JWA class in a Pchp.Core Context when its script is included. bbi does the work and
 * returns 1, and bbj returns the same result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.JWX.JWA
{
    [Script("vendor/sop/jwx/lib/JWX/JWA/JWA.php", 637683226590000000L)]
    public abstract class JWA_php
    {
        public static long bbi(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<JWA_php>();
            
            ctx.DeclareType<global::Sop.JWX.JWA.JWA>();
            return 1;
        }
        public static PhpValue bbj(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bbi(ctx, locals, @this, _);
    }
}
