/*
 * Declares the enum base class when the script is included. The static constructor builds, once,
 * an anonymous routine that compares two enum values by their ordinals.
 */
using Pchp.Core;

namespace DasPridEnumScripts
{
    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/AbstractEnum.php", 637372514280000000L)]
    public abstract class AbstractEnum_php
    {
        /// <summary>
        /// Reflection handle that lets CompareOrdinals be used as a PHP anonymous function, named
        /// "anonymous@function".
        /// </summary>
        internal static readonly Pchp.Core.Reflection.RoutineInfo CompareOrdinalsRoutine;

        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<AbstractEnum_php>();
            ctx.DeclareType<global::DASPRiD.Enum.AbstractEnum>();
            return 1L;
        }

        /// <summary>
        /// Compares by ordinal only: ordinals 2 and 5 give a negative result, and equal ordinals
        /// give 0. A null argument throws, reporting its position, 1 or 2.
        /// </summary>
        private static long CompareOrdinals(Closure closure, global::DASPRiD.Enum.AbstractEnum first, global::DASPRiD.Enum.AbstractEnum second)
        {
            PhpException.ThrowIfArgumentNull(first, 1);
            PhpException.ThrowIfArgumentNull(second, 2);
            return Comparison.Compare((PhpValue)first.ordinal(), (PhpValue)second.ordinal());
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);

        static AbstractEnum_php()
        {
            // GetMethod matches the exact parameter types. If CompareOrdinals changes signature
            // without this list changing too, the lookup yields null and type initialization
            // fails.
            CompareOrdinalsRoutine = Operators.AnonymousRoutine(
                "anonymous@function",
                typeof(AbstractEnum_php).GetMethod(
                    nameof(CompareOrdinals),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static,
                    null,
                    new System.Type[] { typeof(Closure), typeof(global::DASPRiD.Enum.AbstractEnum), typeof(global::DASPRiD.Enum.AbstractEnum) },
                    null).MethodHandle);
        }
    }
}
