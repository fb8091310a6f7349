/*
 * Records the validator script as included and declares its class in the context; the script has
 * no other top-level code.
 */
namespace Scripts.FhirQrGenerator
{
    #region Validator.php

    [global::Pchp.Core.ScriptAttribute("src/Validator.php", 638041587731283598L)]
    public abstract class Validator_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<Validator_php>();
            _ctx.DeclareType<Validator>();
            // The result 1 matches a PHP include without an explicit return.
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
