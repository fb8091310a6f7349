// Stand-in for the Composer package sop/crypto-types: the types that its scripts declare, and
// ECConversion::octetsToNumber(), which ECPublicKey.php's closure calls.
using System.Numerics;
using Pchp.Core;

namespace Sop.CryptoTypes.AlgorithmIdentifier
{
    public class AlgorithmIdentifier { }
    public class SpecificAlgorithmIdentifier { }
}

namespace Sop.CryptoTypes.AlgorithmIdentifier.Feature
{
    public interface HashAlgorithmIdentifier { }
    public interface SignatureAlgorithmIdentifier { }
}

namespace Sop.CryptoTypes.AlgorithmIdentifier.Hash
{
    public class SHA256AlgorithmIdentifier { }
    public class SHA2AlgorithmIdentifier { }
    public class SHA384AlgorithmIdentifier { }
    public class SHA512AlgorithmIdentifier { }
}

namespace Sop.CryptoTypes.AlgorithmIdentifier.Signature
{
    public class ECDSAWithSHA1AlgorithmIdentifier { }
    public class ECDSAWithSHA224AlgorithmIdentifier { }
    public class ECDSAWithSHA256AlgorithmIdentifier { }
    public class ECDSAWithSHA384AlgorithmIdentifier { }
    public class ECDSAWithSHA512AlgorithmIdentifier { }
    public class ECSignatureAlgorithmIdentifier { }
    public class MD2WithRSAEncryptionAlgorithmIdentifier { }
    public class MD4WithRSAEncryptionAlgorithmIdentifier { }
    public class MD5WithRSAEncryptionAlgorithmIdentifier { }
    public class RFC3279RSASignatureAlgorithmIdentifier { }
    public class RFC4055RSASignatureAlgorithmIdentifier { }
    public class RSASignatureAlgorithmIdentifier { }
    public class SHA1WithRSAEncryptionAlgorithmIdentifier { }
    public class SHA224WithRSAEncryptionAlgorithmIdentifier { }
    public class SHA256WithRSAEncryptionAlgorithmIdentifier { }
    public class SHA384WithRSAEncryptionAlgorithmIdentifier { }
    public class SHA512WithRSAEncryptionAlgorithmIdentifier { }
    public class SignatureAlgorithmIdentifierFactory { }
}

namespace Sop.CryptoTypes.Asymmetric
{
    public class OneAsymmetricKey { }
    public class PrivateKey { }
    public class PrivateKeyInfo { }
    public class PublicKey { }
    public class PublicKeyInfo { }
}

namespace Sop.CryptoTypes.Asymmetric.EC
{
    public class ECConversion
    {
        /// <summary>Octets (big-endian, unsigned) to the decimal digits of their number.</summary>
        public static PhpString octetsToNumber(Context ctx, PhpString octets) => new BigInteger(octets.ToBytes(ctx), isUnsigned: true, isBigEndian: true).ToString();
    }
    public class ECPrivateKey { }
    public class ECPublicKey { }
}

namespace Sop.CryptoTypes.Asymmetric.RSA
{
    public class RSAPrivateKey { }
    public class RSAPublicKey { }
}

namespace Sop.CryptoTypes.Signature
{
    public class ECSignature { }
    public class GenericSignature { }
    public class RSASignature { }
    public class Signature { }
}
