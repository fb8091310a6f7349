/*
 * Records the include and declares WritableInterface in the runtime context, with no prerequisite
 * type checked.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode
{
    /// <summary>
    /// Script file declaring WritableInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/WritableInterface.php", 638023708970000000L)]
    public abstract class WritableInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            // Marks the script as included, so an include_once of the same path skips it.
            ctx.OnInclude<WritableInterface_php>();
            ctx.DeclareType<WritableInterface>();

            // Returns 1, PHP's result for an include with no return statement.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
