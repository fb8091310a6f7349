/*
 * Records the inclusion of this script and declares LogoInterface, with no prerequisite type to
 * check.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Logo
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Logo\LogoInterface.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Logo/LogoInterface.php", 638023708970000000L)]
    public abstract class LogoInterface_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<LogoInterface_php>();
            // Logo's script expects this declaration to exist before it declares Logo.
            ctx.DeclareType<Endroid.QrCode.Logo.LogoInterface>();

            // 1 is PHP's default include result.
            return 1L;
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
