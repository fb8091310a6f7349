using Pchp.Core;

namespace DasPridEnumExceptionScripts
{
    /// <summary>
    /// Declares the enum library's CloneNotSupportedException class in the including context, after
    /// confirming that the exception interface it depends on is already declared there.
    /// </summary>
    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/Exception/CloneNotSupportedException.php", 637372514280000000L)]
    public abstract class CloneNotSupportedException_php
    {
        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<CloneNotSupportedException_php>();
            // The interface's script must have been included first, because this check runs before
            // the class is declared.
            ctx.ExpectTypeDeclared<global::DASPRiD.Enum.Exception.ExceptionInterface>();
            ctx.DeclareType<global::DASPRiD.Enum.Exception.CloneNotSupportedException>();
            return 1L;
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
