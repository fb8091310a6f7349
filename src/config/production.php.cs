/*
 * Keeps the production settings and copies them into the including scope's locals as production
 * each time the script runs.
 */
namespace Scripts.Config
{
    #region production.php

    [global::Pchp.Core.ScriptAttribute("src/config/production.php", 638041587731306056L)]
    public abstract class production_php
    {
        /// <summary>
        /// ENV, API_URL and GRAPHQL_URL for production, filled in once by the static constructor
        /// below.
        /// </summary>
        internal static global::Pchp.Core.PhpArray _production;

        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<production_php>();
            // A deep copy, so code in the caller that changes production cannot alter the shared
            // static array or the copy given to the next include.
            _locals.SetItemValue(new global::Pchp.Core.IntStringKey("production"), (global::Pchp.Core.PhpValue)_production.DeepCopy());
            return 1L;
        }

        static production_php()
        {
            var array = new global::Pchp.Core.PhpArray(3);
            array.Add(new global::Pchp.Core.IntStringKey("ENV"), (global::Pchp.Core.PhpValue)"production");
            array.Add(new global::Pchp.Core.IntStringKey("API_URL"), (global::Pchp.Core.PhpValue)"https://api.production.example/api/v1");
            array.Add(new global::Pchp.Core.IntStringKey("GRAPHQL_URL"), (global::Pchp.Core.PhpValue)"https://graphql.production.example/v1/graphql");
            _production = array;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
