/*
 * Declares ResultInterface in the runtime context when the script is included; no other type is
 * checked first.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer.Result
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\Result\ResultInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/Result/ResultInterface.php", 638023708970000000L)]
    public abstract class ResultInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<ResultInterface_php>();
            // AbstractResult's script expects this type before declaring AbstractResult, so this
            // comes first in the chain.
            ctx.DeclareType<Endroid.QrCode.Writer.Result.ResultInterface>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
