using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\LabelInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/LabelInterface.php", 638023708970000000L)]
    public abstract class LabelInterface_php
    {
        public static long tk(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<LabelInterface_php>();
            ctx.DeclareType<Endroid.QrCode.Label.LabelInterface>();

            return 1L;
        }

        public static PhpValue tl(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => tk(ctx, locals_, @this, self_);
    }
}
