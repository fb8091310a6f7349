/*
 * Registers the Alpha color script and declares BaconQrCode\Renderer\Color\Alpha after making sure
 * ColorInterface is declared.
 */
namespace Scripts.Color
{
    #region Alpha.php

    [global::Pchp.Core.ScriptAttribute("vendor/bacon/bacon-qr-code/src/Renderer/Color/Alpha.php", 637828201560000000L)]
    public abstract class Alpha_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<Alpha_php>();
            // ColorInterface must exist before a class that depends on it is declared, so this
            // check comes first.
            _ctx.ExpectTypeDeclared<global::BaconQrCode.Renderer.Color.ColorInterface>();
            _ctx.DeclareType<global::BaconQrCode.Renderer.Color.Alpha>();
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
