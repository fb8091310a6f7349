using Pchp.Core;

namespace QrCodeColorScripts
{
    /// <summary>
    /// Declares the QR library's Color class on include, first checking that the color interface is
    /// already declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Color/Color.php", 638023708970000000L)]
    public abstract class Color_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<Color_php>();
            // ColorInterface must be declared before Color, so its script has to be included
            // earlier.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Color.ColorInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Color.Color>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
