using Pchp.Core;

namespace QrCodeBuilderScripts
{
    /// <summary>
    /// Declares the QR library's Builder class in the including context, once the builder interface
    /// is confirmed to be declared.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Builder/Builder.php", 638023708970000000L)]
    public abstract class Builder_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<Builder_php>();
            // BuilderInterface has to be declared before Builder, so the interface script runs
            // first.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Builder.BuilderInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Builder.Builder>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
