/*
 * Makes the AES192Cipher class available to PHP code in a Pchp.Core Context on include. The
 * AESCipher type it relies on is checked first, so that check has to stay ahead of DeclareType.
 * MainValue wraps Main's result.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM.Cipher.AES
{
    [Script("vendor/sop/gcm/lib/GCM/Cipher/AES/AES192Cipher.php", 636942046530000000L)]
    public abstract class AES192Cipher_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<AES192Cipher_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.GCM.Cipher.AES.AESCipher>();
            ctx.DeclareType<global::Sop.GCM.Cipher.AES.AES192Cipher>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
