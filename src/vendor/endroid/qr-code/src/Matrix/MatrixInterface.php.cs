/*
 * Declares MatrixInterface in the runtime context when the script is included, with no other type
 * checked first.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Matrix
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Matrix\MatrixInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Matrix/MatrixInterface.php", 638023708970000000L)]
    public abstract class MatrixInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<MatrixInterface_php>();
            // Matrix's script expects this type before declaring Matrix, so this declaration has
            // to come first.
            ctx.DeclareType<Endroid.QrCode.Matrix.MatrixInterface>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
