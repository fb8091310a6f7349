/*
 * Declares the BaconQrCode\Renderer\Color\ColorInterface interface. The color scripts each check
 * for it before declaring their own class.
 */
namespace Scripts.Color
{
    #region ColorInterface.php

    [global::Pchp.Core.ScriptAttribute("vendor/bacon/bacon-qr-code/src/Renderer/Color/ColorInterface.php", 637828201560000000L)]
    public abstract class ColorInterface_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            // Recording the include lets once-only includes of this script be skipped later.
            _ctx.OnInclude<ColorInterface_php>();
            _ctx.DeclareType<global::BaconQrCode.Renderer.Color.ColorInterface>();
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
