/*
 * Declares the Logo class in the runtime context once LogoInterface, which it depends on, is
 * confirmed declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Logo
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Logo\Logo.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Logo/Logo.php", 638023708970000000L)]
    public abstract class Logo_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<Logo_php>();
            ctx.ExpectTypeDeclared<Endroid.QrCode.Logo.LogoInterface>();
            ctx.DeclareType<Endroid.QrCode.Logo.Logo>();

            // Returns 1, the usual result of a PHP include with no return statement.
            return 1L;
        }

        /// <summary>
        /// Gives the same result as Main, as a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
