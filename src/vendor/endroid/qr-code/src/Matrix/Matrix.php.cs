/*
 * Declares the Matrix class in the runtime context after checking that MatrixInterface is already
 * declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Matrix
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Matrix\Matrix.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Matrix/Matrix.php", 638023708970000000L)]
    public abstract class Matrix_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<Matrix_php>();
            // Checked before DeclareType because the class being declared depends on this
            // interface.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Matrix.MatrixInterface>();
            ctx.DeclareType<Endroid.QrCode.Matrix.Matrix>();

            // 1 is the value PHP gives an include that has no return.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
