/*
 * Declares the Label class in the context after checking that LabelInterface, which it depends on,
 * is already declared.
 */
using System;
using Pchp.Core;
using Pchp.Library;

namespace Endroid.QrCode.Label
{
    /// <summary>
    /// Script file declaring Endroid\QrCode\Label\Label.
    /// </summary>
    [Script("vendor/endroid/qr-code/src/Label/Label.php", 638023708970000000L)]
    public abstract class Label_php
    {
        public static long Main(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_)
        {
            ctx.OnInclude<Label_php>();
            ctx.ExpectTypeDeclared<Endroid.QrCode.Label.LabelInterface>();
            ctx.DeclareType<Endroid.QrCode.Label.Label>();

            // The include result is 1, matching a PHP script that ends without a return.
            return 1L;
        }

        /// <summary>
        /// Wraps Main for callers that expect a PhpValue.
        /// </summary>
        public static PhpValue MainValue(Context ctx, PhpArray locals_, object @this, RuntimeTypeHandle self_) => Main(ctx, locals_, @this, self_);
    }
}
