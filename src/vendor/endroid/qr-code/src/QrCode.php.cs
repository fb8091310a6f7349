/*
 * Declares the QrCode class in the runtime context once QrCodeInterface is confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\QrCode.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/QrCode.php", 638023708970000000L)]
    public abstract class QrCode_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<QrCode_php>();
            // The class declared next depends on this interface, so it is checked before
            // DeclareType.
            ctx.ExpectTypeDeclared<Endroid.QrCode.QrCodeInterface>();
            ctx.DeclareType<Endroid.QrCode.QrCode>();

            // Returns 1, PHP's result for an include without a return.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
