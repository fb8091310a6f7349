/*
 * Declares the EnumMap class on include and prepares two anonymous PHP routines plus one dynamic
 * call site, all set up in the static constructor. UnmaskNull forwards a value to an instance
 * method named unmaskNull on the closure's bound object, through the shared call site. IsNotNull
 * tests a value against null using strict comparison. Both routines come from reflection over
 * their private static methods, so their signatures must match the type lists given there.
 */
using System.Runtime.CompilerServices;
using Pchp.Core;

namespace DasPridEnumScripts
{
    /// <summary>
    /// Invoker shape for the call site: the site itself, the target object, the context, the caller
    /// type, and the single argument, passed by reference.
    /// </summary>
    internal delegate TResult CallSiteInvoker<T1, T2, T3, T4, T5, TResult>(T1 site, T2 target, T3 context, T4 callerType, ref T5 argument);

    [Pchp.Core.ScriptAttribute("vendor/dasprid/enum/src/EnumMap.php", 637372514280000000L)]
    public abstract class EnumMap_php
    {
        internal static readonly Pchp.Core.Reflection.RoutineInfo UnmaskNullRoutine;
        internal static readonly Pchp.Core.Reflection.RoutineInfo IsNotNullRoutine;
        /// <summary>
        /// Created once and reused by every UnmaskNull call, so the dynamic binding of unmaskNull
        /// is not rebuilt per call.
        /// </summary>
        private static readonly CallSite<CallSiteInvoker<CallSite, object, Context, Pchp.Core.Dynamic.CallerTypeParam, PhpValue, PhpValue>> UnmaskNullCallSite;

        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<EnumMap_php>();
            ctx.DeclareType<global::DASPRiD.Enum.EnumMap>();
            return 1L;
        }

        private static PhpValue UnmaskNull(Closure closure, PhpValue value)
        {
            Operators.PassValue(ref value);
            // The target is the closure's $this, and the caller type is the closure's scope, so
            // unmaskNull is looked up as if called from inside that class.
            return UnmaskNullCallSite.Target.Invoke(UnmaskNullCallSite, Operators.This(closure), Operators.Context(closure), new Pchp.Core.Dynamic.CallerTypeParam(Operators.Scope(closure)), ref value);
        }

        private static bool IsNotNull(Closure closure, PhpValue value)
        {
            Operators.PassValue(ref value);
            // Strict comparison: only null gives false, while 0 and false both count as not null.
            return !StrictComparison.Ceq(PhpValue.FromClass(null), value);
        }

        static EnumMap_php()
        {
            // Binds the instance method by name, with one PhpValue argument passed through the
            // invoker's ref parameter.
            UnmaskNullCallSite = CallSite<CallSiteInvoker<CallSite, object, Context, Pchp.Core.Dynamic.CallerTypeParam, PhpValue, PhpValue>>.Create(
                Pchp.Core.Dynamic.BinderFactory.InstanceFunction("unmaskNull", Pchp.Core.Utilities.Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
            UnmaskNullRoutine = Operators.AnonymousRoutine(
                "anonymous@function",
                typeof(EnumMap_php).GetMethod(
                    nameof(UnmaskNull),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static,
                    null,
                    new System.Type[] { typeof(Closure), typeof(PhpValue) },
                    null).MethodHandle);
            // Same exact-signature lookup as above: a parameter list that no longer matches
            // IsNotNull leaves GetMethod with null and breaks type initialization.
            IsNotNullRoutine = Operators.AnonymousRoutine(
                "anonymous@function",
                typeof(EnumMap_php).GetMethod(
                    nameof(IsNotNull),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static,
                    null,
                    new System.Type[] { typeof(Closure), typeof(PhpValue) },
                    null).MethodHandle);
        }

        public static PhpValue MainAsValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle @static) => Main(ctx, locals, @this, @static);
    }
}
