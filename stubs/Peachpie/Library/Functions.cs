// Stand-in for PeachPie's class library (Pchp.Library): constants, files, encodings, zlib, OpenSSL,
// environment and error functions, handed on to .NET.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using Pchp.Core;

namespace Pchp.Library
{
    public static class Constants
    {
        public static bool define(Context ctx, string name, PhpValue value)
        {
            if (ctx.Constants.ContainsKey(name))
            {
                Errors.trigger_error(ctx, $"Constant {name} already defined", PhpError.E_WARNING);
                return false;
            }
            ctx.Constants[name] = value;
            return true;
        }

        public static PhpValue constant(Context ctx, string name)
            => ctx.Constants.TryGetValue(name, out var value) ? value : throw new Spl.Error($"Undefined constant \"{name}\"");
    }

    public static class PhpPath
    {
        public static string dirname(string path)
        {
            if (string.IsNullOrEmpty(path)) return "";
            path = path.TrimEnd('/');
            if (path.Length == 0) return "/";
            int slash = path.LastIndexOf('/');
            if (slash < 0) return ".";
            path = path.Substring(0, slash).TrimEnd('/');
            return path.Length == 0 ? "/" : path;
        }

        /// <summary>True for a file or folder on disk, or a compiled script at that path.</summary>
        public static bool file_exists(Context ctx, string path)
            => !string.IsNullOrEmpty(path) && (File.Exists(path) || Directory.Exists(path) || ctx.ScriptExists(path));

        public static PhpValue fwrite(Context ctx, PhpResource handle, PhpString data, int length = -1)
        {
            if (!(handle is Streams.PhpStream stream)) return PhpValue.False;
            var bytes = data.ToBytes(ctx);
            int count = length < 0 ? bytes.Length : Math.Min(length, bytes.Length);
            stream.Stream.Write(bytes, 0, count);
            stream.Stream.Flush();
            return (long)count;
        }
    }

    public static class PhpDirectory
    {
        /// <summary>
        /// mode and context are ignored here, so the folder gets the platform's default
        /// permissions, where PHP applies mode masked by the umask.
        /// </summary>
        public static bool mkdir(Context ctx, string pathname, int mode = 511, bool recursive = false, PhpResource context = null)
        {
            if (Directory.Exists(pathname) || File.Exists(pathname) || (!recursive && !Directory.Exists(PhpPath.dirname(pathname))))
            {
                Errors.trigger_error(ctx, Directory.Exists(pathname) || File.Exists(pathname) ? "mkdir(): File exists" : "mkdir(): No such file or directory", PhpError.E_WARNING);
                return false;
            }
            Directory.CreateDirectory(pathname);
            return true;
        }
    }

    public static class Web
    {
        public static string base64_encode(Context ctx, PhpString data) => System.Convert.ToBase64String(data.ToBytes(ctx));

        /// <summary>A console context sends no HTTP headers.</summary>
        public static bool headers_sent(Context ctx) => false;

        /// <summary>Ignored on the console, as in PHP's CLI.</summary>
        public static void header(Context ctx, string str, bool replace = true, int http_response_code = 0) { }
    }

    public static class Zlib
    {
        /// <summary>Raw deflate (RFC 1951).</summary>
        public static PhpString gzdeflate(byte[] data, int level = -1)
        {
            var output = new MemoryStream();
            using (var deflate = new DeflateStream(output, level switch
            {
                0 => CompressionLevel.NoCompression,
                >= 1 and <= 3 => CompressionLevel.Fastest,
                9 => CompressionLevel.SmallestSize,
                _ => CompressionLevel.Optimal,
            }))
            {
                deflate.Write(data, 0, data.Length);
            }
            return new PhpString(output.ToArray());
        }
    }

    public static class OpenSSL
    {
        public const int OPENSSL_KEYTYPE_RSA = 0;

        /// <summary>A key held by an OpenSSL key resource.</summary>
        public sealed class OpenSslKey : PhpResource
        {
            internal OpenSslKey(RSA rsa) : base("OpenSSL key") { Rsa = rsa; }
            internal RSA Rsa { get; }
        }

        /// <summary>A new RSA key pair (the only key type asked for here).</summary>
        public static PhpResource openssl_pkey_new(PhpArray options = null)
        {
            var type = options?["private_key_type"] ?? PhpValue.Null;
            // Any other key type gives null here, where PHP also makes DSA, DH and EC keys.
            if (!type.IsNull && type.ToLong() != OPENSSL_KEYTYPE_RSA) return null;
            var bits = options?["private_key_bits"] ?? PhpValue.Null;
            return new OpenSslKey(RSA.Create(bits.IsNull ? 2048 : (int)bits.ToLong()));
        }

        /// <summary>The private key as PKCS#8 PEM ("BEGIN PRIVATE KEY").</summary>
        public static bool openssl_pkey_export(PhpResource key, ref string output)
        {
            if (!(key is OpenSslKey k)) return false;
            output = k.Rsa.ExportPkcs8PrivateKeyPem() + "\n";
            return true;
        }

        /// <summary>The key's size, type and public key as SPKI PEM ("BEGIN PUBLIC KEY").</summary>
        public static PhpArray openssl_pkey_get_details(PhpResource key)
        {
            if (!(key is OpenSslKey k)) return null;
            // Only these three entries here; PHP also adds an rsa entry with the key's numbers.
            return new PhpArray(3)
            {
                { "bits", (long)k.Rsa.KeySize },
                { "key", k.Rsa.ExportSubjectPublicKeyInfoPem() + "\n" },
                { "type", (long)OPENSSL_KEYTYPE_RSA },
            };
        }
    }

    public static class Environment
    {
        /// <summary>The PHP version that this runtime implements.</summary>
        public const string PHP_VERSION = "8.1.0";
        public const long PHP_VERSION_ID = 80100;
        public const string PHP_EOL = "\n";
        public static readonly Func<Context, string> PHP_SAPI = ctx => "cli";

        public static PhpValue getenv(Context ctx, string varname) => System.Environment.GetEnvironmentVariable(varname) is string value ? value : PhpValue.False;
    }

    public static class Options
    {
        static readonly Dictionary<string, PhpValue> s_defaults = new Dictionary<string, PhpValue> { { "display_errors", "1" } };

        public static PhpValue ini_get(Context ctx, string option) => s_defaults.TryGetValue(option, out var value) ? value : PhpValue.False;
    }

    public static class Errors
    {
        /// <summary>E_USER_ERROR ends the script; other levels are reported on stderr.</summary>
        public static bool trigger_error(Context ctx, string message, PhpError error_level = PhpError.E_USER_NOTICE)
        {
            // Any level is accepted here, as define's E_WARNING shows, where PHP's trigger_error
            // throws a ValueError for levels other than the E_USER_ ones; E_USER_DEPRECATED is
            // printed as a notice, not as Deprecated.
            if (error_level == PhpError.E_USER_ERROR || error_level == PhpError.E_ERROR) throw new ScriptDiedException("PHP Fatal error: " + message);
            Console.Error.WriteLine((error_level & (PhpError.E_WARNING | PhpError.E_USER_WARNING)) != 0 ? "Warning: " + message : "Notice: " + message);
            return true;
        }
    }
}

namespace Pchp.Library.Streams
{
    /// <summary>A stream resource.</summary>
    public sealed class PhpStream : PhpResource
    {
        internal PhpStream(Stream stream) : base("stream") { Stream = stream; }
        internal Stream Stream { get; }
    }

    public static class PhpStdStreams
    {
        public static readonly PhpResource STDERR = new PhpStream(Console.OpenStandardError());
    }
}
