/*
 * Declares RoundBlockSizeModeInterface in the runtime context when the script is included; no
 * other type is checked first.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.RoundBlockSizeMode
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\RoundBlockSizeMode\RoundBlockSizeModeInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/RoundBlockSizeMode/RoundBlockSizeModeInterface.php", 638023708970000000L)]
    public abstract class RoundBlockSizeModeInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<RoundBlockSizeModeInterface_php>();
            // The Enlarge, Margin, None and Shrink scripts each expect this type before declaring
            // their own class.
            ctx.DeclareType<Endroid.QrCode.RoundBlockSizeMode.RoundBlockSizeModeInterface>();

            // Returns 1 as the include result.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
