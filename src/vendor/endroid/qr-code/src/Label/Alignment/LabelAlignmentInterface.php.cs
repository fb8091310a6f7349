using Pchp.Core;

namespace QrCodeLabelAlignmentScripts
{
    /// <summary>
    /// Declares LabelAlignmentInterface in the including context. The centered alignment script
    /// checks for this declaration before declaring its class.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/endroid/qr-code/src/Label/Alignment/LabelAlignmentInterface.php", 638023708970000000L)]
    public abstract class LabelAlignmentInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<LabelAlignmentInterface_php>();
            ctx.DeclareType<global::Endroid.QrCode.Label.Alignment.LabelAlignmentInterface>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue for callers that use the include's value.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
