/*
 * Records the include and declares PdfWriter in the runtime context after checking
 * WriterInterface.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\PdfWriter.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/PdfWriter.php", 638023708970000000L)]
    public abstract class PdfWriter_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<PdfWriter_php>();
            // PdfWriter depends on this interface, so it has to be declared before the next line
            // runs.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.WriterInterface>();
            ctx.DeclareType<Endroid.QrCode.Writer.PdfWriter>();

            return 1L;
        }

        /// <summary>
        /// Returns Main's result as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
