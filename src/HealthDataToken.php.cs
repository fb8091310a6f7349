/*
 * Marks the token script as included in the context and declares its class there; nothing else
 * runs.
 */
namespace Scripts.FhirQrGenerator
{
    #region HealthDataToken.php

    [global::Pchp.Core.ScriptAttribute("src/HealthDataToken.php", 638041587731277328L)]
    public abstract class HealthDataToken_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<HealthDataToken_php>();
            _ctx.DeclareType<HealthDataToken>();
            // Returns 1, as a PHP include does when the script has no return.
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
