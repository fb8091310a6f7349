/*
 * Declares the AESCipher class in a Pchp.Core Context after checking for the Cipher type it relies
 * on. The AES128Cipher, AES192Cipher and AES256Cipher scripts in turn expect AESCipher to be
 * declared.
 */
using System;
using Pchp.Core;
namespace Scripts.GCM.Cipher.AES
{
    [Script("vendor/sop/gcm/lib/GCM/Cipher/AES/AESCipher.php", 636942046530000000L)]
    public abstract class AESCipher_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<AESCipher_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.GCM.Cipher.Cipher>();
            ctx.DeclareType<global::Sop.GCM.Cipher.AES.AESCipher>();
            return 1;
        }
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
