using Pchp.Core;

namespace QrCodeBuilderScripts
{
    /// <summary>
    /// Declares the QR library's BuilderInterface in the including context. Builder's script
    /// expects this declaration to exist before Builder is declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Builder/BuilderInterface.php", 638023708970000000L)]
    public abstract class BuilderInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<BuilderInterface_php>();
            ctx.DeclareType<global::Endroid.QrCode.Builder.BuilderInterface>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
