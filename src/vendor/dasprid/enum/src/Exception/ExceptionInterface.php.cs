using Pchp.Core;

namespace DasPridEnumExceptionScripts
{
    /// <summary>
    /// Declares the exception interface that the enum library's exception classes expect to find
    /// declared before their own declaration.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/Exception/ExceptionInterface.php", 637372514280000000L)]
    public abstract class ExceptionInterface_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ExceptionInterface_php>();
            ctx.DeclareType<global::DASPRiD.Enum.Exception.ExceptionInterface>();
            return 1L;
        }

        /// <summary>
        /// Wraps Main's result of 1, the value a PHP include returns without an explicit return.
        /// </summary>
        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
