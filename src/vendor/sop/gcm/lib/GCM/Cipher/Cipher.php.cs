/*
 * Declares the Cipher class in a Pchp.Core Context when its script is included. bau does the work
 * and returns 1, and bav returns that result as a PhpValue.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM.Cipher
{
    [Script("vendor/sop/gcm/lib/GCM/Cipher/Cipher.php", 636942046530000000L)]
    public abstract class Cipher_php
    {
        public static long bau(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<Cipher_php>();
            
            ctx.DeclareType<global::Sop.GCM.Cipher.Cipher>();
            return 1;
        }
        public static PhpValue bav(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bau(ctx, locals, @this, _);
    }
}
