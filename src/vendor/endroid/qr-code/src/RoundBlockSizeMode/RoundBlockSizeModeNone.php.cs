/*
 * Declares RoundBlockSizeModeNone in the runtime context once RoundBlockSizeModeInterface is
 * confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.RoundBlockSizeMode
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\RoundBlockSizeMode\RoundBlockSizeModeNone.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/RoundBlockSizeMode/RoundBlockSizeModeNone.php", 638023708970000000L)]
    public abstract class RoundBlockSizeModeNone_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<RoundBlockSizeModeNone_php>();
            // The class declared on the next line depends on this interface, so it is checked
            // first.
            ctx.ExpectTypeDeclared<Endroid.QrCode.RoundBlockSizeMode.RoundBlockSizeModeInterface>();
            ctx.DeclareType<Endroid.QrCode.RoundBlockSizeMode.RoundBlockSizeModeNone>();

            // 1 is PHP's include result for a script with no return.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
