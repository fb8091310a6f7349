using Pchp.Core;

namespace QrCodeErrorCorrectionLevelScripts
{
    /// <summary>
    /// Declares the medium error correction level class for the QR library in the including
    /// context. Before that, it checks that the shared error correction level interface is already
    /// declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/ErrorCorrectionLevel/ErrorCorrectionLevelMedium.php", 638023708970000000L)]
    public abstract class ErrorCorrectionLevelMedium_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ErrorCorrectionLevelMedium_php>();
            // Precondition: ErrorCorrectionLevelInterface is declared in this context before the
            // medium level class.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.ErrorCorrectionLevel.ErrorCorrectionLevelInterface>();
            ctx.DeclareType<global::Endroid.QrCode.ErrorCorrectionLevel.ErrorCorrectionLevelMedium>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
