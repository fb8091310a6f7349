/*
 * Bootstraps the Composer autoloader, and the include evaluates to the loader object returned by
 * getLoader instead of 1.
 */
namespace Scripts.Vendor
{
    #region autoload.php

    [global::Pchp.Core.ScriptAttribute("vendor/autoload.php", 638039977625549846L)]
    public abstract class autoload_php
    {
        public static global::Pchp.Core.PhpValue Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<autoload_php>();
            // CheckIncludeOnce guards the setup script, so repeated includes of this file run it
            // only once per context.
            if (_ctx.CheckIncludeOnce<global::Scripts.Composer.autoload_real_php>()) global::Scripts.Composer.autoload_real_php.Main(_ctx, _locals, @this, @static);
            // getLoader is a static call on this class, so the class must be declared before the
            // next line runs.
            _ctx.ExpectTypeDeclared<global::ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671>();
            return global::ComposerAutoloaderInit0f004dd85c03cdf085379b6e359f9671.getLoader(_ctx);
        }
    }

    #endregion
}
