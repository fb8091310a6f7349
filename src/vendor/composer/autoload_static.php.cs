using System;
using Pchp.Core;

namespace Scripts.Composer
{
    [Script("vendor/composer/autoload_static.php", 638039977625549846L)]
    public abstract class autoload_static_php
    {
        /// <summary>The closure of <c>ComposerStaticInit0f004dd85c03cdf085379b6e359f9671::getInitializer()</c>.</summary>
        internal static readonly Pchp.Core.Reflection.RoutineInfo InitializerRoutine = Operators.AnonymousRoutine("anonymous@function", typeof(autoload_static_php).GetMethod(nameof(Initializer), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).MethodHandle);

        /// <summary>
        /// Runs on include: marks the script included, then declares the static initializer class.
        /// The 1 returned matches a PHP include that has no return statement.
        /// </summary>
        public static long Main(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static)
        {
            ctx.OnInclude<autoload_static_php>();
            ctx.DeclareType<global::Composer.Autoload.ComposerStaticInit0f004dd85c03cdf085379b6e359f9671>();
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);

        /// <summary><c>function () use ($loader)</c>: hands the static prefixes and class map to the loader.</summary>
        private static PhpValue Initializer(Closure closure, PhpValue loader)
        {
            var statics = Operators.Context(closure).GetStatics<global::Composer.Autoload.ComposerStaticInit0f004dd85c03cdf085379b6e359f9671._statics>();
            // An object of any other type makes this cast throw.
            var classLoader = (global::Composer.Autoload.ClassLoader)loader.Object;
            // The loader is given DeepCopy results, not the statics' own arrays.
            classLoader.prefixLengthsPsr4 = statics.prefixLengthsPsr4.DeepCopy().Array;
            classLoader.prefixDirsPsr4 = statics.prefixDirsPsr4.DeepCopy().Array;
            classLoader.classMap = statics.classMap.DeepCopy().Array;
            return PhpValue.Null;
        }
    }
}
