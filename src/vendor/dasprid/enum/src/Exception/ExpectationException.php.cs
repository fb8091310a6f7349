using Pchp.Core;

namespace DasPridEnumExceptionScripts
{
    /// <summary>
    /// Declares ExpectationException for the including context. Before that, it requires the shared
    /// exception interface to be declared already.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/Exception/ExpectationException.php", 637372514280000000L)]
    public abstract class ExpectationException_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<ExpectationException_php>();
            // Order matters: ExceptionInterface must be declared in this context before the class
            // can be.
            ctx.ExpectTypeDeclared<global::DASPRiD.Enum.Exception.ExceptionInterface>();
            ctx.DeclareType<global::DASPRiD.Enum.Exception.ExpectationException>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
