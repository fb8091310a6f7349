// Stand-in for the Composer package sop/gcm: the types that its scripts declare; nothing here calls their members.
namespace Sop.GCM
{
    public class AESGCM { }
    public class GCM { }
    public class GHASH { }
}

namespace Sop.GCM.Cipher
{
    public class Cipher { }
}

namespace Sop.GCM.Cipher.AES
{
    public class AES128Cipher { }
    public class AES192Cipher { }
    public class AES256Cipher { }
    public class AESCipher { }
}

namespace Sop.GCM.Exception
{
    public class AuthenticationException { }
}
