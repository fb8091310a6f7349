/*
 * Registers the InvalidArgumentException script and declares
 * BaconQrCode\Exception\InvalidArgumentException, which depends on ExceptionInterface.
 */
namespace Scripts.Exception
{
    #region InvalidArgumentException.php

    [global::Pchp.Core.ScriptAttribute("vendor/bacon/bacon-qr-code/src/Exception/InvalidArgumentException.php", 637828201560000000L)]
    public abstract class InvalidArgumentException_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<InvalidArgumentException_php>();
            // The interface a class implements must exist before that class is declared, so
            // ExceptionInterface is made sure of here first.
            _ctx.ExpectTypeDeclared<global::BaconQrCode.Exception.ExceptionInterface>();
            _ctx.DeclareType<global::BaconQrCode.Exception.InvalidArgumentException>();
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
