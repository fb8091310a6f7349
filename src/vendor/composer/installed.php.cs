/*
 * Builds and returns a nested PHP array that describes the installed package set. It has a "root"
 * entry for the top-level project and a "versions" map keyed by package name. Each entry gives
 * pretty and normalized versions, a reference, a type, an install path, aliases and a dev flag.
 * Install paths are built from ctx.RootPath on every call, so contexts with different roots get
 * different paths. Three entries hold only a provided version; they come from shared static
 * templates and are deep-copied per call, while the other entries are built fresh. Main records
 * the inclusion with the context before building, and MainValue returns Main's result as a
 * PhpValue.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Scripts.Composer
{
    /// <summary>
    /// The attribute ties this class to the relative script path, which is how the runtime finds it
    /// by that path. The class is abstract and all of its members are static, so it is used without
    /// ever being instantiated.
    /// </summary>
    [Script("vendor/composer/installed.php", 638040006462090492L)]
    public abstract class installed_php
    {
        /// <summary>
        /// Template for the "psr/http-client-implementation" entry. It has only two keys:
        /// dev_requirement (false) and provided, a one-element list holding "1.0" at index 0. It
        /// has no pretty_version, version, reference, type or install_path, so lookups of those
        /// keys on this entry find nothing. The field is readonly, but that only fixes the
        /// reference and the array's contents stay mutable. For that reason Main inserts DeepCopy()
        /// rather than the field itself, so changes made to one returned result cannot leak into
        /// the template or into later calls.
        /// </summary>
        internal static readonly PhpArray HttpClientImplementation = new PhpArray(2)
            {
                { "dev_requirement", false },
                { "provided", new PhpArray(1) { { 0, "1.0" } } },
            };
        /// <summary>
        /// Template for the "psr/http-factory-implementation" entry. It has the same two-key shape
        /// as HttpClientImplementation and is a separate instance. Main uses it only through
        /// DeepCopy(), so each result gets its own copy and the shared template stays as
        /// initialized.
        /// </summary>
        internal static readonly PhpArray HttpFactoryImplementation = new PhpArray(2)
            {
                { "dev_requirement", false },
                { "provided", new PhpArray(1) { { 0, "1.0" } } },
            };
        /// <summary>
        /// Template for the "psr/http-message-implementation" entry. It is a third separate
        /// instance of the same shape and likewise reaches callers only as a DeepCopy() made inside
        /// Main.
        /// </summary>
        internal static readonly PhpArray HttpMessageImplementation = new PhpArray(2)
            {
                { "dev_requirement", false },
                { "provided", new PhpArray(1) { { 0, "1.0" } } },
            };

        /// <summary>
        /// Top level statements.
        /// </summary>
        public static PhpArray Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static)
        {
            // Runs before any building, so the context records this script as included even though
            // the body only computes and returns data. Later include-once style checks for this
            // path can then see it as already loaded.
            ctx.OnInclude<installed_php>();
            PhpArray result = new PhpArray {
                { "root",
                    new PhpArray {
                        { CommonPhpArrayKeys.name, "obtera/fhir-qr-generator" },
                        { "pretty_version", "dev-develop" },
                        { "version", "dev-develop" },
                        { "reference", "3c8ac85fe4b3198315eea78f641892421f55b8c0" },
                        { CommonPhpArrayKeys.type, "library" },
                        { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + ".." + "/" },
                        { "aliases", PhpArray.NewEmpty() },
                        { "dev", true },
                    }
                },
                { "versions",
                    new PhpArray {
                        { "bacon/bacon-qr-code",
                            new PhpArray {
                                { "pretty_version", "2.0.7" },
                                { "version", "2.0.7.0" },
                                { "reference", "d70c840f68657ce49094b8d91f9ee0cc07fbf66c" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "bacon" + "/" + "bacon-qr-code" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "dasprid/enum",
                            new PhpArray {
                                { "pretty_version", "1.0.3" },
                                { "version", "1.0.3.0" },
                                { "reference", "5abf82f213618696dda8e3bf6f64dd042d8542b2" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "dasprid" + "/" + "enum" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "endroid/qr-code",
                            new PhpArray {
                                { "pretty_version", "4.6.1" },
                                { "version", "4.6.1.0" },
                                { "reference", "a75c913b0e4d6ad275e49a2c1de1cacffc6c2184" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "endroid" + "/" + "qr-code" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "guzzlehttp/guzzle",
                            new PhpArray {
                                { "pretty_version", "7.5.0" },
                                { "version", "7.5.0.0" },
                                { "reference", "b50a2a1251152e43f6a37f0fa053e730a67d25ba" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "guzzlehttp" + "/" + "guzzle" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "guzzlehttp/promises",
                            new PhpArray {
                                { "pretty_version", "1.5.2" },
                                { "version", "1.5.2.0" },
                                { "reference", "b94b2807d85443f9719887892882d0329d1e2598" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "guzzlehttp" + "/" + "promises" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "guzzlehttp/psr7",
                            new PhpArray {
                                { "pretty_version", "2.4.3" },
                                { "version", "2.4.3.0" },
                                { "reference", "67c26b443f348a51926030c83481b85718457d3d" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "guzzlehttp" + "/" + "psr7" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "psr/http-client",
                            new PhpArray {
                                { "pretty_version", "1.0.1" },
                                { "version", "1.0.1.0" },
                                { "reference", "2dfb5f6c5eff0e91e20e913f8c5452ed95b86621" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "psr" + "/" + "http-client" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "psr/http-client-implementation", HttpClientImplementation.DeepCopy() },
                        { "psr/http-factory",
                            new PhpArray {
                                { "pretty_version", "1.0.1" },
                                { "version", "1.0.1.0" },
                                { "reference", "12ac7fcd07e5b077433f5f2bee95b3a771bf61be" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "psr" + "/" + "http-factory" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "psr/http-factory-implementation", HttpFactoryImplementation.DeepCopy() },
                        { "psr/http-message",
                            new PhpArray {
                                { "pretty_version", "1.0.1" },
                                { "version", "1.0.1.0" },
                                { "reference", "f6561bf28d520154e4b0ec72be95418abe6d9363" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "psr" + "/" + "http-message" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "psr/http-message-implementation", HttpMessageImplementation.DeepCopy() },
                        { "ralouphie/getallheaders",
                            new PhpArray {
                                { "pretty_version", "3.0.3" },
                                { "version", "3.0.3.0" },
                                { "reference", "120b605dfeb996808c31b6477290a714d356e822" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "ralouphie" + "/" + "getallheaders" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "obtera/fhir-qr-generator",
                            new PhpArray {
                                { "pretty_version", "dev-develop" },
                                { "version", "dev-develop" },
                                { "reference", "3c8ac85fe4b3198315eea78f641892421f55b8c0" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + ".." + "/" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/aes-kw",
                            new PhpArray {
                                { "pretty_version", "3.0.0" },
                                { "version", "3.0.0.0" },
                                { "reference", "1a7e6a19216a4ca58d01c0b0f36a543b4439e5c6" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "aes-kw" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/asn1",
                            new PhpArray {
                                { "pretty_version", "4.1.1" },
                                { "version", "4.1.1.0" },
                                { "reference", "074efe8f7c353c54edc809ac3d74efda83edd776" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "asn1" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/crypto-encoding",
                            new PhpArray {
                                { "pretty_version", "0.3.0" },
                                { "version", "0.3.0.0" },
                                { "reference", "07537353e1b0e76c382a58a9c6e041b7c7dc9052" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "crypto-encoding" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/crypto-types",
                            new PhpArray {
                                { "pretty_version", "0.3.0" },
                                { "version", "0.3.0.0" },
                                { "reference", "9da5b0a6e9e308ae0f75745dc41b6d24bd4136f8" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "crypto-types" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/gcm",
                            new PhpArray {
                                { "pretty_version", "3.0.0" },
                                { "version", "3.0.0.0" },
                                { "reference", "dc42ca748431e7acc454657cbab14cbbd48bb10d" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "gcm" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "sop/jwx",
                            new PhpArray {
                                { "pretty_version", "0.11.1" },
                                { "version", "0.11.1.0" },
                                { "reference", "6b69a8c479a50b925a2abbb6c6c063fd7eab22e7" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "sop" + "/" + "jwx" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                        { "symfony/deprecation-contracts",
                            new PhpArray {
                                { "pretty_version", "v3.1.1" },
                                { "version", "3.1.1.0" },
                                { "reference", "07f1b9cc2ffee6aaafcf4b710fbc38ff736bd918" },
                                { CommonPhpArrayKeys.type, "library" },
                                { "install_path", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/" + ".." + "/" + "symfony" + "/" + "deprecation-contracts" },
                                { "aliases", PhpArray.NewEmpty() },
                                { "dev_requirement", false },
                            }
                        },
                    }
                },
            };
            // The array is the script's return value, so including the mapped path yields this
            // structure. Each call returns a distinct outer array. The three template-based
            // entries are separate copies, so callers may modify the result without affecting
            // other calls.
            return result;
        }

        /// <summary>
        /// Passes every argument to Main unchanged, so it has the same inclusion side effect. The
        /// PhpArray is then returned as a PhpValue for callers that expect a general value rather
        /// than an array.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
