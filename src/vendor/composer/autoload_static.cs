/*
 * Holds the lookup tables that describe where an autoloader finds code, and hands them to a class
 * loader. getInitializer wraps a routine in a closure that captures the given loader and is scoped
 * to the ClassLoader class. _statics keeps four tables per instance: PSR-4 prefix lengths grouped
 * by first letter, prefix-to-directory lists, a map of files to include and a class map. The
 * prefix-length table is deep-copied from a shared template in the constructor. The other three
 * tables are built in Init from the context's RootPath, so their paths depend on the context
 * passed in.
 */
namespace Composer.Autoload
{
    [Pchp.Core.PhpType("Composer\\Autoload\\ComposerStaticInit0f004dd85c03cdf085379b6e359f9671", "vendor/composer/autoload_static.php")]
    public partial class ComposerStaticInit0f004dd85c03cdf085379b6e359f9671
    {
        /// <summary>
        /// Context this instance belongs to.
        /// </summary>
        protected readonly Pchp.Core.Context _ctx;
        internal Pchp.Core.PhpArray _runtimeFields;

        /// <summary>
        /// Parameterless construction binds the instance to the ambient context from
        /// ContextExtensions.CurrentContext, so it has to run where a current context exists.
        /// </summary>
        [Pchp.Core.PhpHidden]
        public ComposerStaticInit0f004dd85c03cdf085379b6e359f9671() : this(Pchp.Core.Utilities.ContextExtensions.CurrentContext) { }

        /// <summary>
        /// Returns a closure over InitializerRoutine that captures the loader. Calling
        /// getInitializer does not run the routine; that happens only when the returned closure is
        /// invoked.
        /// </summary>
        public static Closure getInitializer(Pchp.Core.Context/*!*/ctx, ClassLoader loader)
        {
            // A null loader throws here as argument 1, before any closure is built.
            Pchp.Core.PhpException.ThrowIfArgumentNull(loader, 1);

            // The "loader" key is the name under which the routine sees the captured loader among
            // its used variables.
            var uses = new Pchp.Core.PhpArray(1) {
                { new Pchp.Core.IntStringKey("loader"), Pchp.Core.PhpValue.FromClass(loader) }
            };

            // Closure.bind with a null new-this and the ClassLoader class as scope gives an
            // unbound closure that can reach ClassLoader's non-public members, which plain closure
            // construction would not allow.
            return Closure.bind(
                Pchp.Core.Operators.BuildClosure(ctx, Scripts.Composer.autoload_static_php.InitializerRoutine, null, typeof(ComposerStaticInit0f004dd85c03cdf085379b6e359f9671).TypeHandle, null, Pchp.Core.PhpArray.Empty, uses),
                null,
                (Pchp.Core.PhpValue)"Composer\\Autoload\\ClassLoader");
        }

        /// <summary>Wrapper class for static properties, constants and other members of class 'ComposerStaticInit0f004dd85c03cdf085379b6e359f9671'.</summary>
        public sealed class _statics : Pchp.Core.IStaticInit
        {
            /// <summary>
            /// Map from identifier keys to absolute paths of files to include; stays unset until
            /// Init runs.
            /// </summary>
            public Pchp.Core.PhpValue files;
            /// <summary>
            /// Per-instance copy of prefixLengthsPsr4Template, set in the constructor.
            /// </summary>
            public Pchp.Core.PhpValue prefixLengthsPsr4;
            /// <summary>
            /// Map from each PSR-4 prefix to a list of directories; stays unset until Init runs.
            /// </summary>
            public Pchp.Core.PhpValue prefixDirsPsr4;
            /// <summary>
            /// Map from a full class name directly to its file; stays unset until Init runs.
            /// </summary>
            public Pchp.Core.PhpValue classMap;

            /// <summary>
            /// Groups PSR-4 prefixes by their first character. Each prefix maps to its own string
            /// length, counting the trailing backslash. For example, "GuzzleHttp\\" is ten letters
            /// plus one backslash, giving 11, and "Sop\\JWX\\" gives 8. The two tables list the
            /// same 15 prefixes, and each length must match its prefix. In the G group, both longer
            /// prefixes that begin with "GuzzleHttp\\" are listed before it. The constructor
            /// deep-copies this template so that changes to an instance's array never reach the
            /// shared template.
            /// </summary>
            internal static Pchp.Core.PhpArray/*!*/prefixLengthsPsr4Template = new Pchp.Core.PhpArray(7) {
                { new Pchp.Core.IntStringKey("f"), new Pchp.Core.PhpArray(1) {
                    { new Pchp.Core.IntStringKey("fhir-qr-generator\\"), 18L }
                } },
                { new Pchp.Core.IntStringKey("S"), new Pchp.Core.PhpArray(6) {
                    { new Pchp.Core.IntStringKey("Sop\\JWX\\"), 8L },
                    { new Pchp.Core.IntStringKey("Sop\\GCM\\"), 8L },
                    { new Pchp.Core.IntStringKey("Sop\\CryptoTypes\\"), 16L },
                    { new Pchp.Core.IntStringKey("Sop\\CryptoEncoding\\"), 19L },
                    { new Pchp.Core.IntStringKey("Sop\\ASN1\\"), 9L },
                    { new Pchp.Core.IntStringKey("Sop\\AESKW\\"), 10L }
                } },
                { new Pchp.Core.IntStringKey("P"), new Pchp.Core.PhpArray(2) {
                    { new Pchp.Core.IntStringKey("Psr\\Http\\Message\\"), 17L },
                    { new Pchp.Core.IntStringKey("Psr\\Http\\Client\\"), 16L }
                } },
                { new Pchp.Core.IntStringKey("G"), new Pchp.Core.PhpArray(3) {
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\Psr7\\"), 16L },
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\Promise\\"), 19L },
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\"), 11L }
                } },
                { new Pchp.Core.IntStringKey("E"), new Pchp.Core.PhpArray(1) {
                    { new Pchp.Core.IntStringKey("Endroid\\QrCode\\"), 15L }
                } },
                { new Pchp.Core.IntStringKey("D"), new Pchp.Core.PhpArray(1) {
                    { new Pchp.Core.IntStringKey("DASPRiD\\Enum\\"), 13L }
                } },
                { new Pchp.Core.IntStringKey("B"), new Pchp.Core.PhpArray(1) {
                    { new Pchp.Core.IntStringKey("BaconQrCode\\"), 12L }
                } },
            };

            /// <summary>Initializes wrapper class for static fields, constants, etc.</summary>
            public _statics() { this.prefixLengthsPsr4 = (Pchp.Core.PhpValue)prefixLengthsPsr4Template.DeepCopy(); }

            /// <summary>Called to initialize given context.</summary>
            public void Init(Pchp.Core.Context ctx)
            {
                // Each path is RootPath, then "/vendor/composer" passed through NormalizePath,
                // then "/..", then a path relative to the vendor directory. With root R, the
                // fourth entry becomes
                // R/vendor/composer/../guzzlehttp/guzzle/src/functions_include.php, and the ".."
                // is left in the string. Keys are kept as given strings.
                this.files = new Pchp.Core.PhpArray(4) {
                    { new Pchp.Core.IntStringKey("7b11c4dc42b3b3023073cb14e519683c"), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/ralouphie/getallheaders/src/getallheaders.php") },
                    { new Pchp.Core.IntStringKey("c964ee0ededf28c96ebd9db5099ef910"), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/guzzlehttp/promises/src/functions_include.php") },
                    { new Pchp.Core.IntStringKey("6e3fae29631ef280660b3cdad06f25a8"), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/symfony/deprecation-contracts/function.php") },
                    { new Pchp.Core.IntStringKey("37a3dc5111fe8f707ab4c132ef1dbc62"), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/guzzlehttp/guzzle/src/functions_include.php") }
                };
                // Each prefix maps to a zero-based list of directories. "Psr\\Http\\Message\\" has
                // two entries, at 0 and 1, while every other prefix has one. "fhir-qr-generator\\"
                // climbs "/../.." from vendor/composer instead of "/..", so its src directory sits
                // beside vendor rather than inside it. A prefix added here needs a matching entry
                // with its length in prefixLengthsPsr4Template.
                this.prefixDirsPsr4 = new Pchp.Core.PhpArray(15) {
                    { new Pchp.Core.IntStringKey("fhir-qr-generator\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/../..", "/src") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\JWX\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/jwx/lib/JWX") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\GCM\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/gcm/lib/GCM") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\CryptoTypes\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/crypto-types/lib/CryptoTypes") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\CryptoEncoding\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/crypto-encoding/lib/CryptoEncoding") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\ASN1\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/asn1/lib/ASN1") }
                    } },
                    { new Pchp.Core.IntStringKey("Sop\\AESKW\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/sop/aes-kw/lib/AESKW") }
                    } },
                    { new Pchp.Core.IntStringKey("Psr\\Http\\Message\\"), new Pchp.Core.PhpArray(2) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/psr/http-message/src") },
                        { new Pchp.Core.IntStringKey(1), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/psr/http-factory/src") }
                    } },
                    { new Pchp.Core.IntStringKey("Psr\\Http\\Client\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/psr/http-client/src") }
                    } },
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\Psr7\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/guzzlehttp/psr7/src") }
                    } },
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\Promise\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/guzzlehttp/promises/src") }
                    } },
                    { new Pchp.Core.IntStringKey("GuzzleHttp\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/guzzlehttp/guzzle/src") }
                    } },
                    { new Pchp.Core.IntStringKey("Endroid\\QrCode\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/endroid/qr-code/src") }
                    } },
                    { new Pchp.Core.IntStringKey("DASPRiD\\Enum\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/dasprid/enum/src") }
                    } },
                    { new Pchp.Core.IntStringKey("BaconQrCode\\"), new Pchp.Core.PhpArray(1) {
                        { new Pchp.Core.IntStringKey(0), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/bacon/bacon-qr-code/src") }
                    } }
                };
                // Holds a single class name mapped straight to its file path, built with the same
                // RootPath pattern as the entries above.
                this.classMap = new Pchp.Core.PhpArray(1) {
                    { new Pchp.Core.IntStringKey("Composer\\InstalledVersions"), string.Concat(ctx.RootPath, Pchp.Core.Operators.NormalizePath("/vendor/composer"), "/..", "/composer/InstalledVersions.php") }
                };
            }
        }
    }
}
