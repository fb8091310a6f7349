// Stand-in for Composer's runtime classes (composer/composer's ClassLoader and InstalledVersions) and for the
// four vendor function files that the autoloader includes (their functions are not called here: they declare nothing).
using System;
using Pchp.Core;
using Pchp.Library;
using Pchp.Library.Spl;

namespace Composer.Autoload
{
    /// <summary>Finds a class's script by the class map or a PSR-4 prefix, and includes it.</summary>
    public class ClassLoader
    {
        readonly Context _ctx;

        public PhpArray prefixLengthsPsr4 = new PhpArray();
        public PhpArray prefixDirsPsr4 = new PhpArray();
        public PhpArray classMap = new PhpArray();

        /// <summary>
        /// vendorDir is dropped here, unlike Composer's loader, which keeps it.
        /// </summary>
        public ClassLoader(Context ctx, string vendorDir = null) { _ctx = ctx; }

        /// <summary>Registers <see cref="loadClass"/> as an autoloader.</summary>
        public void register(bool prepend = false) => SplAutoload.spl_autoload_register(_ctx, name => loadClass(name), true, prepend);

        public bool loadClass(string @class)
        {
            var file = findFile(@class);
            if (file == null) return false;
            _ctx.Include("", file, new PhpArray());
            return true;
        }

        public string findFile(string @class)
        {
            // Only the class map and PSR-4 prefixes are searched here; Composer also tries PSR-0
            // and fallback folders and remembers classes it could not find.
            @class = @class.TrimStart('\\');
            if (classMap.TryGetValue(@class, out var mapped)) return mapped.ToString(_ctx);
            string path = @class.Replace('\\', '/') + ".php";
            if (@class.Length != 0 && prefixLengthsPsr4[@class.Substring(0, 1)].Object is PhpArray prefixes)
            {
                foreach (var prefix in prefixes)
                {
                    if (!@class.StartsWith(prefix.Key.ToString(), StringComparison.Ordinal)) continue;
                    foreach (var dir in (prefixDirsPsr4[prefix.Key].Object as PhpArray ?? new PhpArray()).Values)
                    {
                        var file = dir.ToString(_ctx) + "/" + path.Substring((int)prefix.Value.ToLong());
                        if (PhpPath.file_exists(_ctx, file)) return file;
                    }
                }
            }
            return null;
        }
    }
}

namespace Composer
{
    public class InstalledVersions { }
}

namespace ComposerVendorFiles
{
    [Script("vendor/ralouphie/getallheaders/src/getallheaders.php", 0)]
    public abstract class getallheaders_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) { ctx.OnInclude<getallheaders_php>(); return 1; }
    }

    [Script("vendor/guzzlehttp/promises/src/functions_include.php", 0)]
    public abstract class promises_functions_include_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) { ctx.OnInclude<promises_functions_include_php>(); return 1; }
    }

    [Script("vendor/symfony/deprecation-contracts/function.php", 0)]
    public abstract class function_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) { ctx.OnInclude<function_php>(); return 1; }
    }

    [Script("vendor/guzzlehttp/guzzle/src/functions_include.php", 0)]
    public abstract class guzzle_functions_include_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle self) { ctx.OnInclude<guzzle_functions_include_php>(); return 1; }
    }
}
