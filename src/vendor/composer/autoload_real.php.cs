using System;
using Pchp.Core;

namespace Scripts.Composer
{
    [Script("vendor/composer/autoload_real.php", 638039977625549846L)]
    public abstract class autoload_real_php
    {
        /// <summary>
        /// Runs when this file is included: marks it included and declares the autoloader class,
        /// returning 1.
        /// </summary>
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static)
        {
            ctx.OnInclude<autoload_real_php>();
            ctx.DeclareType<global::ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671>();
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}

/// <summary>Class <c>ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671</c>: makes and registers Composer's class loader, once per context.</summary>
[PhpType("ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671", "vendor/composer/autoload_real.php")]
public class ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671
{
    /// <summary>Static field <c>$loader</c>.</summary>
    public sealed class _statics : IStaticInit
    {
        public PhpValue loader;

        public void Init(Context ctx) { }
    }

    /// <summary>Function <c>getLoader()</c>.</summary>
    public static PhpValue getLoader(Context ctx)
    {
        var statics = ctx.GetStatics<_statics>();
        // The loader is cached per context, so later calls skip every include and the registration
        // below.
        if (!statics.loader.IsNull)
        {
            return statics.loader;
        }
        var locals = new PhpArray();
        // The platform check runs before any loader exists.
        ctx.Include("vendor/composer", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/platform_check.php", locals, null, default, false, true);

        ctx.ExpectTypeDeclared<Composer.Autoload.ClassLoader>();
        // The base directory is the parent of vendor/composer; with RootPath "/app" it is
        // "/app/vendor".
        var loader = new Composer.Autoload.ClassLoader(ctx, Pchp.Library.PhpPath.dirname(ctx.RootPath + Operators.NormalizePath("/vendor/composer")));
        // Stored before the includes below run, so a nested getLoader call made during them
        // returns this loader instead of building a second one.
        statics.loader = PhpValue.FromClass(loader);

        ctx.Include("vendor/composer", ctx.RootPath + Operators.NormalizePath("/vendor/composer") + "/autoload_static.php", locals, null, default, false, true);
        ctx.ExpectTypeDeclared<Composer.Autoload.ComposerStaticInit0f004dd85c03cdf085379b6e359f9671>();
        Composer.Autoload.ComposerStaticInit0f004dd85c03cdf085379b6e359f9671.getInitializer(ctx, loader).__invoke();

        // Registered only after the initializer has filled the loader. The true argument prepends
        // it to the autoload stack.
        loader.register(true);

        var files = ctx.GetStatics<Composer.Autoload.ComposerStaticInit0f004dd85c03cdf085379b6e359f9671._statics>().files.Array;
        // These files are included after registration, so code in them can already autoload
        // classes.
        foreach (var file in files)
        {
            ctx.Include("vendor/composer", file.Value.ToString(ctx), locals, null, default, true, true);
        }
        return statics.loader;
    }
}
