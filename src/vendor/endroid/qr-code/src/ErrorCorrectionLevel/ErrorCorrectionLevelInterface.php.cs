using Pchp.Core;

namespace QrCodeErrorCorrectionLevelScripts
{
    /// <summary>
    /// Declares ErrorCorrectionLevelInterface in the including context. The high, low, medium and
    /// quartile level scripts each check for this declaration before declaring their own class.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/ErrorCorrectionLevel/ErrorCorrectionLevelInterface.php", 638023708970000000L)]
    public abstract class ErrorCorrectionLevelInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ErrorCorrectionLevelInterface_php>();
            ctx.DeclareType<global::Endroid.QrCode.ErrorCorrectionLevel.ErrorCorrectionLevelInterface>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
