/*
 * Declares AbstractResult in the runtime context after checking that ResultInterface is declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer.Result
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\Result\AbstractResult.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/Result/AbstractResult.php", 638023708970000000L)]
    public abstract class AbstractResult_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<AbstractResult_php>();
            // AbstractResult depends on this interface, so it is checked before DeclareType.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.Result.ResultInterface>();
            // The Binary, Console, Debug, Eps, Pdf, Png and Svg result scripts each expect this
            // type before declaring their own class.
            ctx.DeclareType<Endroid.QrCode.Writer.Result.AbstractResult>();

            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
