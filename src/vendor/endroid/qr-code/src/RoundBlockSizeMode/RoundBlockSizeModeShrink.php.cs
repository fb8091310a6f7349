/*
 * When its script runs, declares RoundBlockSizeModeShrink in the context after checking that
 * RoundBlockSizeModeInterface exists.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.RoundBlockSizeMode
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\RoundBlockSizeMode\RoundBlockSizeModeShrink.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/RoundBlockSizeMode/RoundBlockSizeModeShrink.php", 638023708970000000L)]
    public abstract class RoundBlockSizeModeShrink_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<RoundBlockSizeModeShrink_php>();
            // Checked before DeclareType because the class being declared depends on this
            // interface.
            ctx.ExpectTypeDeclared<Endroid.QrCode.RoundBlockSizeMode.RoundBlockSizeModeInterface>();
            ctx.DeclareType<Endroid.QrCode.RoundBlockSizeMode.RoundBlockSizeModeShrink>();

            return 1L;
        }

        /// <summary>
        /// Runs Main and returns its result of 1 as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
