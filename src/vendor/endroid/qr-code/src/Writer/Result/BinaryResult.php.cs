/*
 * Declares BinaryResult in the runtime context once AbstractResult is confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer.Result
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\Result\BinaryResult.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/Result/BinaryResult.php", 638023708970000000L)]
    public abstract class BinaryResult_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<BinaryResult_php>();
            // AbstractResult itself needs ResultInterface, so that whole chain has to be declared
            // before this class.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.Result.AbstractResult>();
            ctx.DeclareType<Endroid.QrCode.Writer.Result.BinaryResult>();

            // Returns 1, the default include result.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
