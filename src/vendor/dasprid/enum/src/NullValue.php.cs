using Pchp.Core;

namespace DasPridEnumScripts
{
    /// <summary>
    /// Records the NullValue script as included and declares the enum library's NullValue class in
    /// that context.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/NullValue.php", 637372514280000000L)]
    public abstract class NullValue_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<NullValue_php>();
            ctx.DeclareType<global::DASPRiD.Enum.NullValue>();
            return 1L;
        }

        /// <summary>
        /// Returns Main's 1 as a PhpValue, matching the result of a PHP include without an explicit
        /// return.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
