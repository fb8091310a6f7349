using Pchp.Core;

namespace QrCodeEncodingScripts
{
    /// <summary>
    /// Declares EncodingInterface for the including context. The Encoding script expects this
    /// declaration to exist first.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Encoding/EncodingInterface.php", 638023708970000000L)]
    public abstract class EncodingInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<EncodingInterface_php>();
            ctx.DeclareType<global::Endroid.QrCode.Encoding.EncodingInterface>();
            return 1L;
        }

        /// <summary>
        /// Returns the include result of 1 as a PhpValue.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
