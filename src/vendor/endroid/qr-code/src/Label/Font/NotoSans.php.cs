/*
 * Registers the NotoSans class in the context when the script is included, after FontInterface is
 * confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label.Font
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\Font\NotoSans.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/Font/NotoSans.php", 638023708970000000L)]
    public abstract class NotoSans_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<NotoSans_php>();
            // Declaring a class that depends on FontInterface needs that type present, so this
            // check comes before the DeclareType call.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Label.Font.FontInterface>();
            ctx.DeclareType<Endroid.QrCode.Label.Font.NotoSans>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
