using Pchp.Core;

namespace QrCodeBaconScripts
{
    /// <summary>
    /// Declares the QR code library's ErrorCorrectionLevelConverter class in the including context.
    /// It has no interface check before the declaration.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Bacon/ErrorCorrectionLevelConverter.php", 638023708970000000L)]
    public abstract class ErrorCorrectionLevelConverter_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ErrorCorrectionLevelConverter_php>();
            ctx.DeclareType<global::Endroid.QrCode.Bacon.ErrorCorrectionLevelConverter>();
            return 1L;
        }

        /// <summary>
        /// Same result as Main, 1, as a PhpValue for callers that read the include's value.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
