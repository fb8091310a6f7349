/*
 * Includes the InstalledVersions script into a context: it records the inclusion, then declares
 * the Composer InstalledVersions class there.
 */
using Pchp.Core;

namespace ComposerScripts
{
    [Pchp.Core.ScriptAttribute("vendor/composer/InstalledVersions.php", 638039977614384837L)]
    public abstract class InstalledVersions_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<InstalledVersions_php>();
            ctx.DeclareType<global::Composer.InstalledVersions>();
            return 1L;
        }

        /// <summary>
        /// Returns the same 1 as Main, as a PhpValue, for callers that expect the value of an
        /// include.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
