/*
 * Declares the GHASH class in a Pchp.Core Context on include. bba marks the script as included and
 * returns 1, and bbb wraps that value as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM
{
    [Script("vendor/sop/gcm/lib/GCM/GHASH.php", 636942046530000000L)]
    public abstract class GHASH_php
    {
        public static long bba(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<GHASH_php>();
            
            ctx.DeclareType<global::Sop.GCM.GHASH>();
            return 1;
        }
        public static PhpValue bbb(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bba(ctx, locals, @this, _);
    }
}
