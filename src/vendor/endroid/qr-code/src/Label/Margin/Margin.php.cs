/*
 * Declares the Margin class in the runtime context when its script is included, after confirming
 * MarginInterface exists.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label.Margin
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\Margin\Margin.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/Margin/Margin.php", 638023708970000000L)]
    public abstract class Margin_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<Margin_php>();
            // The check comes first because Margin depends on MarginInterface and is declared on
            // the next line.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Label.Margin.MarginInterface>();
            ctx.DeclareType<Endroid.QrCode.Label.Margin.Margin>();

            return 1L;
        }

        /// <summary>
        /// Returns Main's result as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
