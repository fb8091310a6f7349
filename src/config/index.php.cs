/*
 * Loads the three environment config scripts into the caller's locals, then selects testing as the
 * active settings by copying it into env.
 */
namespace Scripts.Config
{
    #region index.php

    [global::Pchp.Core.ScriptAttribute("src/config/index.php", 638041593717859226L)]
    public abstract class index_php
    {
        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<index_php>();
            // These three includes pass true for the once flag, so a file already included in this
            // context is not run again.
            _ctx.Include(@"src/config", "development.php", _locals, @this, @static, true, true);
            _ctx.Include(@"src/config", "production.php", _locals, @this, @static, true, true);
            _ctx.Include(@"src/config", "testing.php", _locals, @this, @static, true, true);
            // Relies on testing.php having just set testing in these same locals. development and
            // production stay available but are not chosen. The deep copy keeps env separate from
            // testing, so changing one does not change the other.
            _locals.SetItemValue(new global::Pchp.Core.IntStringKey("env"), _locals["testing"].GetValue().DeepCopy());
            return 1L;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
