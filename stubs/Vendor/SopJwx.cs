// Stand-in for the Composer package sop/jwx: the claims, header and HS256 algorithm that HealthDataToken
// uses, signing a compact JWS (HMAC-SHA256 by System.Security.Cryptography), and JWK's array form.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Pchp.Core;
using Pchp.Core.Reflection;
using Pchp.Library;

namespace Sop.JWX.Util
{
    /// <summary>A version 4 (random) UUID.</summary>
    public class UUIDv4
    {
        readonly Guid uuid;
        UUIDv4(Guid uuid) { this.uuid = uuid; }

        public static UUIDv4 createRandom(Context ctx) => new UUIDv4(Guid.NewGuid());

        /// <summary>The canonical form: 8-4-4-4-12 lowercase hex digits.</summary>
        public PhpString canonical() => uuid.ToString("D");
    }

    static class Base64
    {
        public static string UrlEncode(byte[] data) => System.Convert.ToBase64String(data).Replace('+', '-').Replace('/', '_').TrimEnd('=');
    }
}

namespace Sop.JWX.JWT.Claim.Validator
{
    public abstract class Validator { }
}

namespace Sop.JWX.JWT.Claim
{
    /// <summary>A claim: its name and value.</summary>
    public class Claim
    {
        readonly string _name;
        readonly PhpValue _value;

        /// <summary>
        /// The validator is dropped, so claims built here cannot be checked as the library's
        /// validation checks them.
        /// </summary>
        public Claim(Context ctx, PhpString name, PhpValue value, Validator.Validator validator = null) { _name = name.ToString(ctx); _value = value; }

        public string name() => _name;
        public PhpValue value() => _value;
    }

    public abstract class RegisteredClaim : Claim
    {
        protected RegisteredClaim(Context ctx, string name, PhpValue value) : base(ctx, name, value) { }
    }

    public class IssuerClaim : RegisteredClaim { public IssuerClaim(Context ctx, PhpString issuer) : base(ctx, "iss", issuer) { } }

    public class SubjectClaim : RegisteredClaim { public SubjectClaim(Context ctx, PhpString subject) : base(ctx, "sub", subject) { } }

    public class AudienceClaim : RegisteredClaim
    {
        public AudienceClaim(Context ctx, params PhpString[] audience) : base(ctx, "aud", PhpArray.New(audience.Select(a => (PhpValue)a).ToArray())) { }
    }

    public class JWTIDClaim : RegisteredClaim { public JWTIDClaim(Context ctx, PhpString id) : base(ctx, "jti", id) { } }

    /// <summary>Issued at: a NumericDate, seconds since the Unix epoch.</summary>
    public class IssuedAtClaim : RegisteredClaim
    {
        public IssuedAtClaim(Context ctx, long issueTime) : base(ctx, "iat", issueTime) { }
        public static IssuedAtClaim now(Context ctx) => new IssuedAtClaim(ctx, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
    }

    /// <summary>Not before: a NumericDate, seconds since the Unix epoch.</summary>
    public class NotBeforeClaim : RegisteredClaim
    {
        public NotBeforeClaim(Context ctx, long notBefore) : base(ctx, "nbf", notBefore) { }
        public static NotBeforeClaim now(Context ctx) => new NotBeforeClaim(ctx, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
    }
}

namespace Sop.JWX.JWT
{
    /// <summary>A set of claims, the payload of a JWT.</summary>
    public class Claims
    {
        readonly Context ctx;
        readonly Claim.Claim[] claims;

        public Claims(Context ctx, params Claim.Claim[] claims) { this.ctx = ctx; this.claims = claims; }

        public string toJSON()
        {
            var data = new PhpArray(claims.Length);
            foreach (var claim in claims) data[claim.name()] = claim.value();
            return JsonSerialization.json_encode(ctx, PhpValue.FromClass(new stdClass { _runtimeFields = data }));
        }
    }

    /// <summary>A JSON Web Token in compact serialization.</summary>
    public class JWT
    {
        readonly string _token;
        public JWT(Context ctx, PhpString token) { _token = token.ToString(ctx); }

        /// <summary>Signs the claims as a JWS, the algorithm's "alg" added to the header.</summary>
        public static JWT signedFromClaims(Context ctx, Claims claims, JWS.SignatureAlgorithm algo, Header.Header header = null)
        {
            var parameters = (header ?? new Header.Header(ctx)).toArray(ctx);
            parameters["alg"] = algo.algorithmParamValue();
            string input = Util.Base64.UrlEncode(Encoding.UTF8.GetBytes(JsonSerialization.json_encode(ctx, PhpValue.FromClass(new stdClass { _runtimeFields = parameters }))))
                + "." + Util.Base64.UrlEncode(Encoding.UTF8.GetBytes(claims.toJSON()));
            return new JWT(ctx, input + "." + Util.Base64.UrlEncode(algo.computeSignature(Encoding.UTF8.GetBytes(input))));
        }

        public PhpString token() => _token;
    }
}

namespace Sop.JWX.JWT.Parameter
{
    /// <summary>A JOSE header parameter.</summary>
    public class JWTParameter
    {
        internal readonly string name;
        internal readonly PhpValue value;
        public JWTParameter(Context ctx, PhpString name, PhpValue value) { this.name = name.ToString(ctx); this.value = value; }
    }
}

namespace Sop.JWX.JWT.Header
{
    /// <summary>A JOSE header.</summary>
    public class Header
    {
        readonly Parameter.JWTParameter[] parameters;
        public Header(Context ctx, params Parameter.JWTParameter[] parameters) { this.parameters = parameters; }

        internal PhpArray toArray(Context ctx)
        {
            var array = new PhpArray(parameters.Length + 1);
            foreach (var parameter in parameters) array[parameter.name] = parameter.value;
            return array;
        }
    }
}

namespace Sop.JWX.JWS
{
    public abstract class SignatureAlgorithm
    {
        public abstract string algorithmParamValue();
        public abstract byte[] computeSignature(byte[] data);
    }
}

namespace Sop.JWX.JWS.Algorithm
{
    public abstract class HMACAlgorithm : SignatureAlgorithm
    {
        protected readonly byte[] key;
        protected HMACAlgorithm(Context ctx, PhpString key) { this.key = key.ToBytes(ctx); }
    }

    /// <summary>HMAC using SHA-256.</summary>
    public class HS256Algorithm : HMACAlgorithm
    {
        public HS256Algorithm(Context ctx, PhpString key) : base(ctx, key) { }
        public override string algorithmParamValue() => "HS256";
        public override byte[] computeSignature(byte[] data) => HMACSHA256.HashData(key, data);
    }
}

namespace Sop.JWX.JWK
{
    /// <summary>A JSON Web Key: its members by name.</summary>
    public class JWK
    {
        readonly PhpArray members;
        public JWK(Context ctx, PhpArray members) { this.members = members; }

        /// <summary>
        /// Members are copied as given, without the library's conversion of each member into a
        /// JWKParameter object.
        /// </summary>
        public static JWK fromArray(Context ctx, PhpTypeInfo @static, PhpArray members) => new JWK(ctx, members.DeepCopy());

        public PhpArray toArray() => members.DeepCopy();
    }
}

namespace Sop.JWX.JWA
{
    public class JWA { }
}

namespace Sop.JWX.JWE
{
    // The PHP namespace Sop\JWX\JWE\CompressionAlgorithm shares the interface's name: its classes are nested here.
    public interface CompressionAlgorithm
    {
        public class CompressionFactory { }
        public class DeflateAlgorithm { }
    }
    public interface ContentEncryptionAlgorithm { }
    /// <summary>
    /// Empty here, whereas the library's JWE encrypts and decrypts payloads.
    /// </summary>
    public class JWE { }
    public class KeyManagementAlgorithm { }
}

namespace Sop.JWX.JWE.EncryptionAlgorithm
{
    public class A128CBCHS256Algorithm { }
    public class A128GCMAlgorithm { }
    public class A192CBCHS384Algorithm { }
    public class A192GCMAlgorithm { }
    public class A256CBCHS512Algorithm { }
    public class A256GCMAlgorithm { }
    public class AESCBCAlgorithm { }
    public class AESGCMAlgorithm { }
    public class EncryptionAlgorithmFactory { }
}

namespace Sop.JWX.JWE.Exception
{
    public class AuthenticationException { }
}

namespace Sop.JWX.JWE.KeyAlgorithm
{
    public class A128GCMKWAlgorithm { }
    public class A128KWAlgorithm { }
    public class A192GCMKWAlgorithm { }
    public class A192KWAlgorithm { }
    public class A256GCMKWAlgorithm { }
    public class A256KWAlgorithm { }
    public class AESGCMKWAlgorithm { }
    public class AESKWAlgorithm { }
    public class DirectCEKAlgorithm { }
    public class KeyAlgorithmFactory { }
    public class PBES2Algorithm { }
    public class PBES2HS256A128KWAlgorithm { }
    public class PBES2HS384A192KWAlgorithm { }
    public class PBES2HS512A256KWAlgorithm { }
    public class RSAESKeyAlgorithm { }
    public class RSAESOAEPAlgorithm { }
    public class RSAESPKCS1Algorithm { }
}

namespace Sop.JWX.JWE.KeyAlgorithm.Feature
{
    public abstract class RandomCEK<TSelf> { }
}

namespace Sop.JWX.JWK
{
    public class JWKSet { }
    public abstract class TypedJWK<TSelf> { }
}

namespace Sop.JWX.JWK.Asymmetric
{
    public class PrivateKeyJWK { }
    public class PublicKeyJWK { }
}

namespace Sop.JWX.JWK.EC
{
    public class ECPrivateKeyJWK { }
    public class ECPublicKeyJWK { }
}

namespace Sop.JWX.JWK.Parameter
{
    public class AlgorithmParameter { }
    public class CoordinateParameter { }
    public class CurveParameter { }
    public class ECCPrivateKeyParameter { }
    public class ExponentParameter { }
    public class FirstCRTCoefficientParameter { }
    public class FirstFactorCRTExponentParameter { }
    public class FirstPrimeFactorParameter { }
    public class JWKParameter { }
    public class KeyIDParameter { }
    public class KeyOperationsParameter { }
    public class KeyTypeParameter { }
    public class KeyValueParameter { }
    public class ModulusParameter { }
    public class OtherPrimesInfoParameter { }
    public class PrivateExponentParameter { }
    public class PublicKeyUseParameter { }
    public class SecondFactorCRTExponentParameter { }
    public class SecondPrimeFactorParameter { }
    public class X509CertificateChainParameter { }
    public class X509CertificateSHA1ThumbprintParameter { }
    public class X509CertificateSHA256ThumbprintParameter { }
    public class X509URLParameter { }
    public class XCoordinateParameter { }
    public class YCoordinateParameter { }
}

namespace Sop.JWX.JWK.RSA
{
    public class RSAPrivateKeyJWK { }
    public class RSAPublicKeyJWK { }
}

namespace Sop.JWX.JWK.Symmetric
{
    public class SymmetricKeyJWK { }
}

namespace Sop.JWX.JWS
{
    public class JWS { }
}

namespace Sop.JWX.JWS.Algorithm
{
    /// <summary>
    /// These signature algorithms are empty here, so only HS256 can sign, whereas the library
    /// implements each of them.
    /// </summary>
    public class ECDSAAlgorithm { }
    public class ES256Algorithm { }
    public class ES384Algorithm { }
    public class ES512Algorithm { }
    public class HS384Algorithm { }
    public class HS512Algorithm { }
    public class NoneAlgorithm { }
    public class OpenSSLSignatureAlgorithm { }
    public class RS256Algorithm { }
    public class RS384Algorithm { }
    public class RS512Algorithm { }
    public class RSASSAPKCS1Algorithm { }
    public class SignatureAlgorithmFactory { }
}

namespace Sop.JWX.JWT.Claim
{
    public class ExpirationTimeClaim { }
    public abstract class TypedClaims<TSelf> { }
}

namespace Sop.JWX.JWT.Claim.Feature
{
    public abstract class NumericDateClaim<TSelf> { }
    public abstract class ReferenceTimeValidation<TSelf> { }
}

namespace Sop.JWX.JWT.Claim.Validator
{
    public class ContainsValidator { }
    public class EqualsValidator { }
    public class GreaterOrEqualValidator { }
    public class GreaterValidator { }
    public class LessOrEqualValidator { }
}

namespace Sop.JWX.JWT.Header
{
    public class HeaderParameters { }
}

namespace Sop.JWX.JWT.Parameter
{
    public class AlgorithmParameterValue { }
    public class CompressionAlgorithmParameterValue { }
    public class EncryptionAlgorithmParameterValue { }
}

namespace Sop.JWX.Parameter
{
    public class Parameter { }
}

namespace Sop.JWX.Parameter.Feature
{
    public abstract class ArrayParameterValue<TSelf> { }
    public abstract class Base64UIntValue<TSelf> { }
    public abstract class Base64URLValue<TSelf> { }
    public abstract class StringParameterValue<TSelf> { }
}
