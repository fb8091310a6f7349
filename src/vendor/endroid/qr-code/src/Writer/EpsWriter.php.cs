/*
 * Declares EpsWriter in the context once WriterInterface is confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\EpsWriter.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/EpsWriter.php", 638023708970000000L)]
    public abstract class EpsWriter_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<EpsWriter_php>();
            // The check comes before DeclareType because EpsWriter depends on this interface.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.WriterInterface>();
            ctx.DeclareType<Endroid.QrCode.Writer.EpsWriter>();

            // 1 is PHP's result for an include with no return statement.
            return 1L;
        }

        /// <summary>
        /// Returns Main's result wrapped as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
