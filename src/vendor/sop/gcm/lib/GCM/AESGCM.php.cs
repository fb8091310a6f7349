/*
 * Declares the AESGCM class in a Pchp.Core Context when its script is included. The work is done
 * by bak, which returns 1, and bal returns the same result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM
{
    [Script("vendor/sop/gcm/lib/GCM/AESGCM.php", 636942046530000000L)]
    public abstract class AESGCM_php
    {
        public static long bak(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<AESGCM_php>();
            
            ctx.DeclareType<global::Sop.GCM.AESGCM>();
            return 1;
        }
        public static PhpValue bal(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bak(ctx, locals, @this, _);
    }
}
