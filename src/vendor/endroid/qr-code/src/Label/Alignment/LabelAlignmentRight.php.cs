/*
 * Makes LabelAlignmentRight available to PHP code in the given context when this script runs,
 * after checking for LabelAlignmentInterface.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label.Alignment
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\Alignment\LabelAlignmentRight.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/Alignment/LabelAlignmentRight.php", 638023708970000000L)]
    public abstract class LabelAlignmentRight_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            // Recording the include lets the context treat a later include_once or require_once of
            // this path as already done.
            ctx.OnInclude<LabelAlignmentRight_php>();
            ctx.ExpectTypeDeclared<Endroid.QrCode.Label.Alignment.LabelAlignmentInterface>();
            ctx.DeclareType<Endroid.QrCode.Label.Alignment.LabelAlignmentRight>();

            return 1L;
        }

        /// <summary>
        /// Exposes Main's result as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
