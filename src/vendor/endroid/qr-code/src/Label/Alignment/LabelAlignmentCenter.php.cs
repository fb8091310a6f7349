using Pchp.Core;

namespace QrCodeLabelAlignmentScripts
{
    /// <summary>
    /// Declares the centered label alignment class for the QR library, after checking that the
    /// label alignment interface is already declared in the context.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Label/Alignment/LabelAlignmentCenter.php", 638023708970000000L)]
    public abstract class LabelAlignmentCenter_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<LabelAlignmentCenter_php>();
            // LabelAlignmentInterface must be declared in this context before the class, so its
            // script is included first.
            ctx.ExpectTypeDeclared<global::Endroid.QrCode.Label.Alignment.LabelAlignmentInterface>();
            ctx.DeclareType<global::Endroid.QrCode.Label.Alignment.LabelAlignmentCenter>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
