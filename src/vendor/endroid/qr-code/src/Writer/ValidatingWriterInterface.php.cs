/*
 * Declares ValidatingWriterInterface in the runtime context when the script is included, with no
 * prerequisite type checked.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Writer
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Writer\ValidatingWriterInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Writer/ValidatingWriterInterface.php", 638023708970000000L)]
    public abstract class ValidatingWriterInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<ValidatingWriterInterface_php>();
            // The DebugWriter and PngWriter scripts each expect this type before declaring their
            // own class.
            ctx.DeclareType<Endroid.QrCode.Writer.ValidatingWriterInterface>();

            // Returns 1 as the include result.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
