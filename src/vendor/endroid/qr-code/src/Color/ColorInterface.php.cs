using Pchp.Core;

namespace QrCodeColorScripts
{
    /// <summary>
    /// Declares ColorInterface in the including context. Color's script requires this declaration
    /// before it declares Color.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Color/ColorInterface.php", 638023708970000000L)]
    public abstract class ColorInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ColorInterface_php>();
            ctx.DeclareType<global::Endroid.QrCode.Color.ColorInterface>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
