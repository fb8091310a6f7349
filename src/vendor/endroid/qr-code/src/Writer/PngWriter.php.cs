/*
 * Declares PngWriter in the runtime context after checking that WriterInterface and
 * ValidatingWriterInterface are both declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\PngWriter.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/PngWriter.php", 638023708970000000L)]
    public abstract class PngWriter_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<PngWriter_php>();
            // Both interfaces must exist before DeclareType, as the class declared next depends on
            // each.
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.WriterInterface>();
            ctx.ExpectTypeDeclared<Endroid.QrCode.Writer.ValidatingWriterInterface>();
            ctx.DeclareType<Endroid.QrCode.Writer.PngWriter>();

            // Returns 1, PHP's include result when there is no explicit return.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
