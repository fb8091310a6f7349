using Pchp.Core;

namespace QrCodeExceptionScripts
{
    /// <summary>
    /// Records the inclusion and declares the QR library's ValidationException class. It has no
    /// interface check before the declaration.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Exception/ValidationException.php", 638023708970000000L)]
    public abstract class ValidationException_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ValidationException_php>();
            ctx.DeclareType<global::Endroid.QrCode.Exception.ValidationException>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue for callers that read the include's value.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
