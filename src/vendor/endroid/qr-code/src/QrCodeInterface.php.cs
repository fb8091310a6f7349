/*
 * Records the include and declares QrCodeInterface in the runtime context; no other type is
 * checked first.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\QrCodeInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/QrCodeInterface.php", 638023708970000000L)]
    public abstract class QrCodeInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<QrCodeInterface_php>();
            // QrCode's script expects this type to be declared before it declares QrCode.
            ctx.DeclareType<Endroid.QrCode.QrCodeInterface>();

            return 1L;
        }

        /// <summary>
        /// Returns Main's result wrapped as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
