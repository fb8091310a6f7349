/*
 * Records this script's inclusion in the runtime context, then declares the LabelAlignmentLeft
 * class after checking that LabelAlignmentInterface is declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label.Alignment
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\Alignment\LabelAlignmentLeft.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/Alignment/LabelAlignmentLeft.php", 638023708970000000L)]
    public abstract class LabelAlignmentLeft_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<LabelAlignmentLeft_php>();
            // LabelAlignmentInterface has to be declared before the class that depends on it is
            // declared on the next line.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Label.Alignment.LabelAlignmentInterface>();
            ctx.DeclareType<Endroid.QrCode.Label.Alignment.LabelAlignmentLeft>();

            // 1 is what a PHP include returns when the script has no return statement.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
