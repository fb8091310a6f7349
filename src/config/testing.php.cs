/*
 * Keeps the testing settings and, on each include, stores a copy of them in the caller's locals as
 * testing. index.php then copies these into env.
 */
namespace Scripts.Config
{
    #region testing.php

    [global::Pchp.Core.ScriptAttribute("src/config/testing.php", 638041587731310048L)]
    public abstract class testing_php
    {
        /// <summary>
        /// ENV, API_URL and GRAPHQL_URL for testing, created once in the static constructor.
        /// </summary>
        internal static global::Pchp.Core.PhpArray _testing;

        public static long Main(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, object @this, System.RuntimeTypeHandle @static)
        {
            _ctx.OnInclude<testing_php>();
            // Each include gets its own deep copy, so edits in the caller leave the static array
            // as it was built.
            _locals.SetItemValue(new global::Pchp.Core.IntStringKey("testing"), (global::Pchp.Core.PhpValue)_testing.DeepCopy());
            return 1L;
        }

        static testing_php()
        {
            var array = new global::Pchp.Core.PhpArray(3);
            array.Add(new global::Pchp.Core.IntStringKey("ENV"), (global::Pchp.Core.PhpValue)"testing");
            array.Add(new global::Pchp.Core.IntStringKey("API_URL"), (global::Pchp.Core.PhpValue)"https://api.staging.example/api/v1");
            array.Add(new global::Pchp.Core.IntStringKey("GRAPHQL_URL"), (global::Pchp.Core.PhpValue)"https://graphql.staging.example/v1/graphql");
            _testing = array;
        }
        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context _ctx, global::Pchp.Core.PhpArray _locals, System.Object @this, System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(_ctx, _locals, @this, @static);
        }
    }

    #endregion
}
