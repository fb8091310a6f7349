using Pchp.Core;

namespace QrCodeErrorCorrectionLevelScripts
{
    /// <summary>
    /// Declares the quartile error correction level class for the QR library in the including
    /// context. Before that, it checks that the shared error correction level interface is already
    /// declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/ErrorCorrectionLevel/ErrorCorrectionLevelQuartile.php", 638023708970000000L)]
    public abstract class ErrorCorrectionLevelQuartile_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ErrorCorrectionLevelQuartile_php>();
            // The interface script must run before this one, because its declaration is required
            // here.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.ErrorCorrectionLevel.ErrorCorrectionLevelInterface>();
            ctx.DeclareType<global::Endroid.QrCode.ErrorCorrectionLevel.ErrorCorrectionLevelQuartile>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
