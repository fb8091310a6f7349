using Pchp.Core;

namespace QrCodeEncodingScripts
{
    /// <summary>
    /// Declares the QR library's Encoding class in the including context, once the encoding
    /// interface is confirmed to be declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Encoding/Encoding.php", 638023708970000000L)]
    public abstract class Encoding_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<Encoding_php>();
            // EncodingInterface must already be declared here, because the class declaration
            // follows directly.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Encoding.EncodingInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Encoding.Encoding>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
