/*
 * Holds the development settings and, when included, places a private copy of them in the
 * including scope's locals under the name development.
 */
namespace Scripts.Config
{
    #region development.php

    [global::Pchp.Core.ScriptAttribute("src/config/development.php", 638041587731291869L)]
    public abstract class development_php
    {
        /// <summary>
        /// Three entries, ENV, API_URL and GRAPHQL_URL, built once by the static constructor. Both
        /// URL entries point at local services.
        /// </summary>
        internal static global::Pchp.Core.PhpArray _development;

        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<development_php>();
            // DeepCopy gives each include its own array, so editing development in the caller's
            // scope leaves this template and later includes untouched.
            _locals.SetItemValue(new global::Pchp.Core.IntStringKey("development"), (global::Pchp.Core.PhpValue)_development.DeepCopy());
            return 1L;
        }

        static development_php()
        {
            var array = new global::Pchp.Core.PhpArray(3);
            array.Add(new global::Pchp.Core.IntStringKey("ENV"), (global::Pchp.Core.PhpValue)"development");
            array.Add(new global::Pchp.Core.IntStringKey("API_URL"), (global::Pchp.Core.PhpValue)"http://localhost:3333/api/v1");
            array.Add(new global::Pchp.Core.IntStringKey("GRAPHQL_URL"), (global::Pchp.Core.PhpValue)"http://localhost:8080/v1/graphql");
            _development = array;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
