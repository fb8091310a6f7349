/*
 * Records the inclusion of its script and declares LabelInterface in the runtime context; no other
 * type is checked first.
 */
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
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<LabelInterface_php>();
            // Must be done before Label is declared, since Label's script expects this type.
            ctx.DeclareType<Endroid.QrCode.Label.LabelInterface>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
