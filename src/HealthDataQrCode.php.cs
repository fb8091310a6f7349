/*
 * Registers the QR code script in the context and declares its class. It then requires the vendor
 * autoloader so that classes outside this script can be loaded when they are first used.
 */
namespace Scripts.FhirQrGenerator
{
    #region HealthDataQrCode.php

    [global::Pchp.Core.ScriptAttribute("src/HealthDataQrCode.php", 638041587731271850L)]
    public abstract class HealthDataQrCode_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<HealthDataQrCode_php>();
            _ctx.DeclareType<HealthDataQrCode>();
            // RootPath plus /src goes through dirname, which drops the /src again, so the path is
            // vendor/autoload.php under the root.
            _ctx.Include(@"src", global::Pchp.Library.PhpPath.dirname(_ctx.RootPath + global::Pchp.Core.Operators.NormalizePath("/src")) + "/vendor/autoload.php", _locals, @this, @static, false, true);
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
