/*
 * Declares the GCM class in a Pchp.Core Context on include. bay marks the script as included and
 * returns 1, and baz wraps that value as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM
{
    [Script("vendor/sop/gcm/lib/GCM/GCM.php", 636942046530000000L)]
    public abstract class GCM_php
    {
        public static long bay(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<GCM_php>();
            
            ctx.DeclareType<global::Sop.GCM.GCM>();
            return 1;
        }
        public static PhpValue baz(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bay(ctx, locals, @this, _);
    }
}
