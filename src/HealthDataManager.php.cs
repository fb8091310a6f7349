/*
 * Sets up the health-data script in a Peachpie context. It registers the script, declares its
 * class and publishes a HOSPITALS constant. It then runs the autoloader, the token, QR code and
 * validator scripts, and the config scripts last. Every include is given the caller's locals, so
 * variables the config scripts set end up in that same scope.
 */
namespace Scripts.FhirQrGenerator
{
    #region HealthDataManager.php

    [global::Pchp.Core.ScriptAttribute("src/HealthDataManager.php", 638041599475373728L)]
    public abstract class HealthDataManager_php
    {
        /// <summary>
        /// Four name keys mapped to the numbers 1 through 4. The static constructor builds this
        /// once, and Main copies it into each context's HOSPITALS constant.
        /// </summary>
        internal static global::Pchp.Core.PhpArray _hospitals;

        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<HealthDataManager_php>();
            _ctx.DeclareType<HealthDataManager>();
            // The deep copy gives each context its own array instead of a handle on this shared
            // static one.
            global::Pchp.Library.Constants.define(_ctx, "HOSPITALS", (global::Pchp.Core.PhpValue)_hospitals.DeepCopy());
            // dirname strips the /src that was appended to RootPath, so this resolves to
            // vendor/autoload.php directly under the root. It runs before the other includes.
            _ctx.Include(@"src", global::Pchp.Library.PhpPath.dirname(_ctx.RootPath + global::Pchp.Core.Operators.NormalizePath("/src")) + "/vendor/autoload.php", _locals, @this, @static, false, true);
            _ctx.Include(@"src", "HealthDataToken.php", _locals, @this, @static, false, true);
            _ctx.Include(@"src", "HealthDataQrCode.php", _locals, @this, @static, false, true);
            _ctx.Include(@"src", "Validator.php", _locals, @this, @static, false, true);
            // Included last; it leaves development, production, testing and env in these same
            // locals.
            _ctx.Include(@"src", "config/index.php", _locals, @this, @static, false, true);
            // Returns 1, the value a PHP include yields when the script has no return of its own.
            return 1L;
        }

        static HealthDataManager_php()
        {
            var array = new global::Pchp.Core.PhpArray(4);
            array.Add(new global::Pchp.Core.IntStringKey("SAITAMA"), (global::Pchp.Core.PhpValue)1L);
            array.Add(new global::Pchp.Core.IntStringKey("AIWA"), (global::Pchp.Core.PhpValue)2L);
            array.Add(new global::Pchp.Core.IntStringKey("KEIAI"), (global::Pchp.Core.PhpValue)3L);
            array.Add(new global::Pchp.Core.IntStringKey("SETO"), (global::Pchp.Core.PhpValue)4L);
            _hospitals = array;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
