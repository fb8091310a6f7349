/*
 * Registers the classes of a JWT/JWS library's PHP scripts with a runtime context. There is one
 * abstract, field-less class per script path, and each holds a main routine and a thin wrapper.
 * The main routine records the script as included, asks the context for each type the declared
 * class builds on, then declares that class and returns 1, the value a PHP include yields by
 * default. The checks form chains: ES256Algorithm needs ECDSAAlgorithm, which needs
 * OpenSSLSignatureAlgorithm, which needs SignatureAlgorithm. So the ancestors' types must be
 * declared in that same context before a descendant script runs. The only state touched is the
 * Context passed in.
 */
namespace Scripts.JWX.JWK
{
    /// <summary>
    /// The attribute ties this class to the PHP script path it stands for, relative to the package
    /// root; every class in this document carries the same long second argument.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/TypedJWK.php", 637683226590000000L)]
    public abstract class TypedJWK_php
    {
        /// <summary>
        /// Main routine of the TypedJWK script: it takes the per-request Context and does its work
        /// only through ctx.
        /// </summary>
        public static long bgt(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            // Registers this script as included in ctx; in every routine here this happens first,
            // before any type is checked or declared.
            ctx.OnInclude<global::Scripts.JWX.JWK.TypedJWK_php>();

            // C# cannot pass an open generic type such as TypedJWK<> as a generic method argument,
            // so the type info is fetched from its runtime handle and the PHP name, with backslash
            // namespace separators, is given explicitly.
            ctx.DeclareType(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWK.TypedJWK<>).TypeHandle), "Sop\\JWX\\JWK\\TypedJWK");

            // 1 is what a PHP include expression evaluates to when the script itself returns
            // nothing, and every main routine here returns it.
            return 1L;
        }

        /// <summary>
        /// Wrapper with the same four parameters that converts the long result of bgt into a
        /// PhpValue, so a caller expecting a PHP value receives the integer 1.
        /// </summary>
        public static Pchp.Core.PhpValue bgu(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bgt(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWS.Algorithm
{
    /// <summary>
    /// ECDSAAlgorithm sits between OpenSSLSignatureAlgorithm and the three ES algorithm classes,
    /// which each require it.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/ECDSAAlgorithm.php", 637683226590000000L)]
    public abstract class ECDSAAlgorithm_php
    {
        public static long bgv(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.ECDSAAlgorithm_php>();

            // ECDSAAlgorithm builds on OpenSSLSignatureAlgorithm, so that type is required in ctx
            // before ECDSAAlgorithm itself is declared; reversing these two calls would declare a
            // class whose parent the context may not hold yet.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.OpenSSLSignatureAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.ECDSAAlgorithm>();

            return 1L;
        }

        /// <summary>
        /// Same PhpValue wrapper pattern as bgu, here around bgv.
        /// </summary>
        public static Pchp.Core.PhpValue bgw(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bgv(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// ES256Algorithm is a leaf: nothing else in this document expects it to be declared.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/ES256Algorithm.php", 637683226590000000L)]
    public abstract class ES256Algorithm_php
    {
        public static long bgx(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.ES256Algorithm_php>();

            // Requires the ECDSA base, which in turn required OpenSSLSignatureAlgorithm when its
            // own script ran.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.ECDSAAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.ES256Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bgy(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bgx(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// ES384Algorithm follows exactly the same steps as ES256Algorithm, differing only in the class
    /// declared.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/ES384Algorithm.php", 637683226590000000L)]
    public abstract class ES384Algorithm_php
    {
        public static long bgz(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.ES384Algorithm_php>();

            // Same prerequisite as the other ES variants: the shared ECDSAAlgorithm type.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.ECDSAAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.ES384Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bha(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bgz(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// ES512Algorithm is the third ECDSA leaf with the same single prerequisite.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/ES512Algorithm.php", 637683226590000000L)]
    public abstract class ES512Algorithm_php
    {
        public static long bhb(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.ES512Algorithm_php>();

            // Like ES256 and ES384, the ES512 variant depends only on the ECDSA base here.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.ECDSAAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.ES512Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhc(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhb(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// HMACAlgorithm hangs directly off SignatureAlgorithm, not off the OpenSSL branch that the
    /// ECDSA and RSA classes use.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/HMACAlgorithm.php", 637683226590000000L)]
    public abstract class HMACAlgorithm_php
    {
        public static long bhd(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.HMACAlgorithm_php>();

            // SignatureAlgorithm is the root of the algorithm chain, and its own script requires
            // two JWT types, so this check pulls in that whole line of ancestors.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.SignatureAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.HMACAlgorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhe(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhd(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// HS256Algorithm is one of three HMAC leaves.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/HS256Algorithm.php", 637683226590000000L)]
    public abstract class HS256Algorithm_php
    {
        public static long bhf(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.HS256Algorithm_php>();

            // Each HS variant requires HMACAlgorithm, so HMACAlgorithm_php must have run in this
            // context first.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.HMACAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.HS256Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhg(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhf(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// HS384Algorithm repeats the HS256 steps with a different declared class.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/HS384Algorithm.php", 637683226590000000L)]
    public abstract class HS384Algorithm_php
    {
        public static long bhh(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.HS384Algorithm_php>();

            // Single prerequisite, the shared HMAC base.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.HMACAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.HS384Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhi(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhh(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// HS512Algorithm is the last HMAC leaf.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/HS512Algorithm.php", 637683226590000000L)]
    public abstract class HS512Algorithm_php
    {
        public static long bhj(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.HS512Algorithm_php>();

            // Same HMACAlgorithm requirement as HS256 and HS384.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.HMACAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.HS512Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhk(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhj(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// NoneAlgorithm, like HMACAlgorithm, builds straight on SignatureAlgorithm, with no OpenSSL
    /// layer between them.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/NoneAlgorithm.php", 637683226590000000L)]
    public abstract class NoneAlgorithm_php
    {
        public static long bhl(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.NoneAlgorithm_php>();

            // Only the root algorithm type is required here.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.SignatureAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.NoneAlgorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhm(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhl(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// OpenSSLSignatureAlgorithm is the middle link that both ECDSAAlgorithm and
    /// RSASSAPKCS1Algorithm require.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/OpenSSLSignatureAlgorithm.php", 637683226590000000L)]
    public abstract class OpenSSLSignatureAlgorithm_php
    {
        public static long bhn(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.OpenSSLSignatureAlgorithm_php>();

            // Requires the root SignatureAlgorithm, so the chain for an ES or RS leaf reaches four
            // levels before the JWT header types.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.SignatureAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.OpenSSLSignatureAlgorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bho(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhn(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// RS256Algorithm is one of three RSA leaves under RSASSAPKCS1Algorithm.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/RS256Algorithm.php", 637683226590000000L)]
    public abstract class RS256Algorithm_php
    {
        public static long bhp(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.RS256Algorithm_php>();

            // The RSA variants all require RSASSAPKCS1Algorithm rather than
            // OpenSSLSignatureAlgorithm directly.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.RSASSAPKCS1Algorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.RS256Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhq(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhp(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// RS384Algorithm mirrors RS256Algorithm step for step.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/RS384Algorithm.php", 637683226590000000L)]
    public abstract class RS384Algorithm_php
    {
        public static long bhr(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.RS384Algorithm_php>();

            // Same single RSASSAPKCS1Algorithm prerequisite.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.RSASSAPKCS1Algorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.RS384Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhs(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhr(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// RS512Algorithm is the third RSA leaf.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/RS512Algorithm.php", 637683226590000000L)]
    public abstract class RS512Algorithm_php
    {
        public static long bht(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.RS512Algorithm_php>();

            // Requires the RSASSAPKCS1 base like the other two RS variants.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.RSASSAPKCS1Algorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.RS512Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhu(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bht(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// RSASSAPKCS1Algorithm is the RSA counterpart of ECDSAAlgorithm, with the same OpenSSL parent.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/RSASSAPKCS1Algorithm.php", 637683226590000000L)]
    public abstract class RSASSAPKCS1Algorithm_php
    {
        public static long bhv(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.RSASSAPKCS1Algorithm_php>();

            // Both intermediate signature classes expect this same OpenSSL type, so one
            // declaration of it serves the ECDSA and RSA branches alike.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWS.Algorithm.OpenSSLSignatureAlgorithm>();

            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.RSASSAPKCS1Algorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhw(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhv(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// SignatureAlgorithmFactory has no prerequisite check, so its script can run in any order
    /// relative to the algorithm scripts.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/Algorithm/SignatureAlgorithmFactory.php", 637683226590000000L)]
    public abstract class SignatureAlgorithmFactory_php
    {
        public static long bhx(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.Algorithm.SignatureAlgorithmFactory_php>();

            // Declared directly, with no ExpectTypeDeclared step before it.
            ctx.DeclareType<global::Sop.JWX.JWS.Algorithm.SignatureAlgorithmFactory>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bhy(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhx(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWS
{
    /// <summary>
    /// JWS is also declared without any prerequisite.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/JWS.php", 637683226590000000L)]
    public abstract class JWS_php
    {
        public static long bhz(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.JWS_php>();

            // No base type is checked, so this declaration does not depend on the signature
            // algorithm scripts having run.
            ctx.DeclareType<global::Sop.JWX.JWS.JWS>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bia(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bhz(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// SignatureAlgorithm's script is where the algorithm chain meets the JWT parameter and header
    /// types.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWS/SignatureAlgorithm.php", 637683226590000000L)]
    public abstract class SignatureAlgorithm_php
    {
        public static long bib(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWS.SignatureAlgorithm_php>();

            // AlgorithmParameterValue must already be declared in ctx.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Parameter.AlgorithmParameterValue>();

            // HeaderParameters is the second requirement; both checks precede the declaration, so
            // every signature algorithm class ultimately depends on these two JWT types.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Header.HeaderParameters>();

            ctx.DeclareType<global::Sop.JWX.JWS.SignatureAlgorithm>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bic(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bib(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWT.Claim
{
    /// <summary>
    /// AudienceClaim is one of the registered claim leaves.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/AudienceClaim.php", 637683226590000000L)]
    public abstract class AudienceClaim_php
    {
        public static long bid(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.AudienceClaim_php>();

            // Every claim class here except Claim itself and RegisteredClaim requires
            // RegisteredClaim.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.AudienceClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bie(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bid(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// Claim is the root of the claim hierarchy and is declared with no prerequisite.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Claim.php", 637683226590000000L)]
    public abstract class Claim_php
    {
        public static long bif(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Claim_php>();

            // Because nothing is checked first, this script can run before any other claim script,
            // and RegisteredClaim's script requires it.
            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Claim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue big(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bif(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// ExpirationTimeClaim has the most prerequisites in the claim group: the registered base plus
    /// two generic feature types.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/ExpirationTimeClaim.php", 637683226590000000L)]
    public abstract class ExpirationTimeClaim_php
    {
        public static long bih(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.ExpirationTimeClaim_php>();

            // The registered base is checked first, then the two feature types.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            // Open generic types cannot use the generic ExpectTypeDeclared<T> overload, so the
            // type info is looked up from the typeof handle, as with the generic declarations
            // below.
            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.NumericDateClaim<>).TypeHandle));

            // ReferenceTimeValidation is required here and by NotBeforeClaim, but not by
            // IssuedAtClaim.
            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.ReferenceTimeValidation<>).TypeHandle));

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.ExpirationTimeClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bii(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bih(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWT.Claim.Feature
{
    /// <summary>
    /// NumericDateClaim is a generic feature type that ExpirationTimeClaim, IssuedAtClaim and
    /// NotBeforeClaim all require.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Feature/NumericDateClaim.php", 637683226590000000L)]
    public abstract class NumericDateClaim_php
    {
        public static long bij(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Feature.NumericDateClaim_php>();

            // Declared by handle with its full PHP name, since the open generic type cannot be a
            // generic method argument.
            ctx.DeclareType(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.NumericDateClaim<>).TypeHandle), "Sop\\JWX\\JWT\\Claim\\Feature\\NumericDateClaim");

            return 1L;
        }

        public static Pchp.Core.PhpValue bik(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bij(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// ReferenceTimeValidation is the second generic feature type, required by the expiration and
    /// not-before claims.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Feature/ReferenceTimeValidation.php", 637683226590000000L)]
    public abstract class ReferenceTimeValidation_php
    {
        public static long bil(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Feature.ReferenceTimeValidation_php>();

            // Same by-handle declaration with an explicit backslash-separated PHP name.
            ctx.DeclareType(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.ReferenceTimeValidation<>).TypeHandle), "Sop\\JWX\\JWT\\Claim\\Feature\\ReferenceTimeValidation");

            return 1L;
        }

        public static Pchp.Core.PhpValue bim(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bil(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWT.Claim
{
    /// <summary>
    /// IssuedAtClaim needs the numeric date feature but not the reference time validation.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/IssuedAtClaim.php", 637683226590000000L)]
    public abstract class IssuedAtClaim_php
    {
        public static long bin(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.IssuedAtClaim_php>();

            // Registered base first, as in the other claim scripts.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            // Only NumericDateClaim is required here, giving two prerequisite checks instead of
            // the three used for expiration and not-before.
            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.NumericDateClaim<>).TypeHandle));

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.IssuedAtClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bio(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bin(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// IssuerClaim has a single prerequisite.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/IssuerClaim.php", 637683226590000000L)]
    public abstract class IssuerClaim_php
    {
        public static long bip(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.IssuerClaim_php>();

            // Only the registered base is required.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.IssuerClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue biq(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bip(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// JWTIDClaim follows the same one-prerequisite pattern as IssuerClaim and SubjectClaim.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/JWTIDClaim.php", 637683226590000000L)]
    public abstract class JWTIDClaim_php
    {
        public static long bir(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.JWTIDClaim_php>();

            // Single RegisteredClaim requirement.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.JWTIDClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bis(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bir(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// NotBeforeClaim has the same three prerequisites as ExpirationTimeClaim.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/NotBeforeClaim.php", 637683226590000000L)]
    public abstract class NotBeforeClaim_php
    {
        public static long biu(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.NotBeforeClaim_php>();

            // Registered base checked before the two generic feature types, as in bih.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.NumericDateClaim<>).TypeHandle));

            // The reference time validation requirement is shared with ExpirationTimeClaim only.
            ctx.ExpectTypeDeclared(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.Feature.ReferenceTimeValidation<>).TypeHandle));

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.NotBeforeClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue biv(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => biu(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// RegisteredClaim is the middle link between Claim and the concrete claim classes.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/RegisteredClaim.php", 637683226590000000L)]
    public abstract class RegisteredClaim_php
    {
        public static long biw(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.RegisteredClaim_php>();

            // Requires the root Claim type, so a concrete claim's chain is leaf, RegisteredClaim,
            // Claim.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Claim>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bix(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => biw(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// SubjectClaim is another single-prerequisite claim leaf.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/SubjectClaim.php", 637683226590000000L)]
    public abstract class SubjectClaim_php
    {
        public static long biy(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.SubjectClaim_php>();

            // Only the registered base is required.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.RegisteredClaim>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.SubjectClaim>();

            return 1L;
        }

        public static Pchp.Core.PhpValue biz(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => biy(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// TypedClaims is generic and, like the other generic types here, has no prerequisite check.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/TypedClaims.php", 637683226590000000L)]
    public abstract class TypedClaims_php
    {
        public static long bja(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.TypedClaims_php>();

            // The open generic is declared by handle with its explicit PHP name.
            ctx.DeclareType(global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo(typeof(global::Sop.JWX.JWT.Claim.TypedClaims<>).TypeHandle), "Sop\\JWX\\JWT\\Claim\\TypedClaims");

            return 1L;
        }

        public static Pchp.Core.PhpValue bjb(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bja(ctx, locals, @this, nameof_this);
    }
}
namespace Scripts.JWX.JWT.Claim.Validator
{
    /// <summary>
    /// ContainsValidator is one of five validator classes, each requiring only the Validator base.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Validator/ContainsValidator.php", 637683226590000000L)]
    public abstract class ContainsValidator_php
    {
        public static long bjc(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Validator.ContainsValidator_php>();

            // Validator must already be declared in ctx; no script in this document declares it.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Validator.Validator>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Validator.ContainsValidator>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bjd(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bjc(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// EqualsValidator shares the single Validator prerequisite.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Validator/EqualsValidator.php", 637683226590000000L)]
    public abstract class EqualsValidator_php
    {
        public static long bje(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Validator.EqualsValidator_php>();

            // Same Validator requirement as the other validators.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Validator.Validator>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Validator.EqualsValidator>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bjf(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bje(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// GreaterOrEqualValidator follows the same pattern.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Validator/GreaterOrEqualValidator.php", 637683226590000000L)]
    public abstract class GreaterOrEqualValidator_php
    {
        public static long bjg(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Validator.GreaterOrEqualValidator_php>();

            // Validator base required first.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Validator.Validator>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Validator.GreaterOrEqualValidator>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bjh(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bjg(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// GreaterValidator follows the same pattern.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Validator/GreaterValidator.php", 637683226590000000L)]
    public abstract class GreaterValidator_php
    {
        public static long bji(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Validator.GreaterValidator_php>();

            // Validator base required first.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Validator.Validator>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Validator.GreaterValidator>();

            return 1L;
        }

        public static Pchp.Core.PhpValue bjj(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bji(ctx, locals, @this, nameof_this);
    }

    /// <summary>
    /// LessOrEqualValidator is the last validator script and the last script class in this
    /// document.
    /// </summary>
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWT/Claim/Validator/LessOrEqualValidator.php", 637683226590000000L)]
    public abstract class LessOrEqualValidator_php
    {
        public static long bjk(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this)
        {
            ctx.OnInclude<global::Scripts.JWX.JWT.Claim.Validator.LessOrEqualValidator_php>();

            // The Validator base is required first, as in the four validator scripts above.
            ctx.ExpectTypeDeclared<global::Sop.JWX.JWT.Claim.Validator.Validator>();

            ctx.DeclareType<global::Sop.JWX.JWT.Claim.Validator.LessOrEqualValidator>();

            return 1L;
        }

        /// <summary>
        /// PhpValue wrapper around bjk, converting its result of 1 like every other wrapper here.
        /// </summary>
        public static Pchp.Core.PhpValue bjl(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle nameof_this) => bjk(ctx, locals, @this, nameof_this);
    }
}
