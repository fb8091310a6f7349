/*
 * Records the include of its script and declares MatrixFactoryInterface in the runtime context;
 * nothing else has to be declared first.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Matrix
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Matrix\MatrixFactoryInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Matrix/MatrixFactoryInterface.php", 638023708970000000L)]
    public abstract class MatrixFactoryInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            // Marking the script as included lets include_once calls on the same path skip it.
            ctx.OnInclude<MatrixFactoryInterface_php>();
            ctx.DeclareType<Endroid.QrCode.Matrix.MatrixFactoryInterface>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
