/*
 * Declares the RSAPrivateKey class in a Pchp.Core Context once the PrivateKey type it depends on
 * is declared. It also supplies the body of an anonymous PHP function, held as NumberAtRoutine.
 * That function takes a sequence and an index and chains three dynamic method calls on them: at,
 * then asInteger, then number. It returns the result of the last call. The static constructor
 * builds the call sites and the routine once, before Main or NumberAt can run.
 */
using System;
using System.Runtime.CompilerServices;
using Pchp.Core;
using Pchp.Core.Dynamic;
using Pchp.Core.Reflection;
using Pchp.Core.Utilities;
namespace Scripts.CryptoTypes.Asymmetric.RSA
{
    [Script("vendor/sop/crypto-types/lib/CryptoTypes/Asymmetric/RSA/RSAPrivateKey.php", 636941252310000000L)]
    public abstract class RSAPrivateKey_php
    {
        /// <summary>
        /// Found by reflection on NumberAt with the exact parameter list (Closure, PhpValue,
        /// PhpValue). Renaming NumberAt or changing its parameters leaves GetMethod with no match,
        /// and the static constructor then fails on the first use of the class.
        /// </summary>
        internal static readonly RoutineInfo NumberAtRoutine;
        private static readonly CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpValue>> numberSite;
        private static readonly CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpValue>> asIntegerSite;
        /// <summary>
        /// The at method receives its index by reference, so this site's delegate type carries that
        /// argument as ref.
        /// </summary>
        private static readonly CallSite<MethodCallWithRef<CallSite, PhpValue, Context, CallerTypeParam, PhpValue, PhpValue>> atSite;

        static RSAPrivateKey_php()
        {
            atSite = CallSite<MethodCallWithRef<CallSite, PhpValue, Context, CallerTypeParam, PhpValue, PhpValue>>.Create(BinderFactory.InstanceFunction("at", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
            asIntegerSite = CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpValue>>.Create(BinderFactory.InstanceFunction("asInteger", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
            numberSite = CallSite<Func<CallSite, PhpValue, Context, CallerTypeParam, PhpValue>>.Create(BinderFactory.InstanceFunction("number", Helpers.EmptyRuntimeTypeHandle, typeof(PhpValue).TypeHandle));
            NumberAtRoutine = Operators.AnonymousRoutine("anonymous@function", typeof(RSAPrivateKey_php)!.GetMethod("NumberAt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(Closure), typeof(PhpValue), typeof(PhpValue) }, null)!.MethodHandle);
        }

        public static long Main(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _)
        {
            ctx.OnInclude<RSAPrivateKey_php>();
            
            ctx.ExpectTypeDeclared<global::Sop.CryptoTypes.Asymmetric.PrivateKey>();
            ctx.DeclareType<global::Sop.CryptoTypes.Asymmetric.RSA.RSAPrivateKey>();
            return 1;
        }

        private static PhpValue NumberAt(Closure closure, PhpValue seq, PhpValue idx)
        {
            // Gives both arguments PHP by-value semantics before they reach the dynamic calls.
            Operators.PassValue(ref seq);
            Operators.PassValue(ref idx);
            // Each call passes the closure's context and uses its class scope as the caller.
            // Method visibility is therefore resolved as if the call came from the class the
            // closure belongs to.
            var element = atSite.Target.Invoke(atSite, seq, Operators.Context(closure), new CallerTypeParam(Operators.Scope(closure)), ref idx);
            var integer = asIntegerSite.Target.Invoke(asIntegerSite, element, Operators.Context(closure), new CallerTypeParam(Operators.Scope(closure)));
            return numberSite.Target.Invoke(numberSite, integer, Operators.Context(closure), new CallerTypeParam(Operators.Scope(closure)));
        }

        public static PhpValue MainValue(Context ctx, PhpArray locals, object @this, System.RuntimeTypeHandle _) => Main(ctx, locals, @this, _);
    }
}
