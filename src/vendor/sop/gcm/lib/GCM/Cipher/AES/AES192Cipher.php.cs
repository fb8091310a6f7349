using System;
using Pchp.Core;
namespace Scripts.GCM.Cipher.AES
{
    [Script("vendor/sop/gcm/lib/GCM/Cipher/AES/AES192Cipher.php", 636942046530000000L)]
    public abstract class AES192Cipher_php
    {
        public static long bao(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<AES192Cipher_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.GCM.Cipher.AES.AESCipher>();
            ctx.DeclareType<global::Sop.GCM.Cipher.AES.AES192Cipher>();
            return 1;
        }
        public static PhpValue bap(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => bao(ctx, locals, @this, _);
    }
}
