using Pchp.Core;

namespace QrCodeImageDataScripts
{
    /// <summary>
    /// Declares the QR library's LabelImageData class in the including context, with no
    /// prerequisite type check.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/ImageData/LabelImageData.php", 638023708970000000L)]
    public abstract class LabelImageData_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<LabelImageData_php>();
            ctx.DeclareType<global::Endroid.QrCode.ImageData.LabelImageData>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue, matching a PHP include without an explicit return.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
