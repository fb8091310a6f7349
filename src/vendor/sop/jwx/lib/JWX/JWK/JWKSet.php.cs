/*
 * Registers the JWKSet script with the Pchp runtime and holds two anonymous functions. One builds
 * a JWK from an array through JWK.fromArray, and the other turns a JWK back into an array through
 * toArray. Main declares JWKSet, and the routine fields bind to the private closure bodies by
 * reflection when this class is initialized.
 */
namespace Scripts.JWX.JWK
{
    [global::Pchp.Core.ScriptAttribute(@"vendor/sop/jwx/lib/JWX/JWK/JWKSet.php", 637683226590000000L)]
    public abstract class JWKSet_php
    {
        #region Function

        /// <summary>
        /// The method is found by name and exact parameter list (Closure, PhpValue). If
        /// FromArrayClosure is renamed or its signature changes, GetMethod returns null, and
        /// reading MethodHandle then throws while this class initializes.
        /// </summary>
        internal static readonly global::Pchp.Core.Reflection.RoutineInfo FromArrayRoutine = global::Pchp.Core.Operators.AnonymousRoutine("anonymous@function", typeof(JWKSet_php).GetMethod("FromArrayClosure", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[] { typeof(Closure), typeof(global::Pchp.Core.PhpValue) }, null).MethodHandle);
        internal static readonly global::Pchp.Core.Reflection.RoutineInfo ToArrayRoutine = global::Pchp.Core.Operators.AnonymousRoutine("anonymous@function", typeof(JWKSet_php).GetMethod("ToArrayClosure", (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[] { typeof(Closure), typeof(global::Sop.JWX.JWK.JWK) }, null).MethodHandle);

        public static long Main(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle @static)
        {
            ctx.OnInclude<JWKSet_php>();
            ctx.DeclareType<global::Sop.JWX.JWK.JWKSet>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context ctx, global::Pchp.Core.PhpArray locals, object @this, global::System.RuntimeTypeHandle @static)
        {
            return (global::Pchp.Core.PhpValue)Main(ctx, locals, @this, @static);
        }

        /// <summary>
        /// Context(parent) takes the runtime context from the enclosing closure. JWK is checked
        /// there before fromArray runs, with JWK's own type info as its static class and the data
        /// converted by StrictConvert.ToArray.
        /// </summary>
        private static global::Sop.JWX.JWK.JWK FromArrayClosure(Closure parent, global::Pchp.Core.PhpValue jwkdata)
        {
            global::Pchp.Core.Operators.PassValue(ref jwkdata);
            global::Pchp.Core.Operators.Context(parent).ExpectTypeDeclared<global::Sop.JWX.JWK.JWK>();
            return global::Sop.JWX.JWK.JWK.fromArray(global::Pchp.Core.Operators.Context(parent), global::Pchp.Core.Reflection.PhpTypeInfoExtension.GetPhpTypeInfo<global::Sop.JWX.JWK.JWK>(), global::Pchp.Core.StrictConvert.ToArray(jwkdata));
        }

        private static global::Pchp.Core.PhpArray ToArrayClosure(Closure parent, global::Sop.JWX.JWK.JWK jwk)
        {
            // A null key is reported against argument 1 before toArray is called.
            global::Pchp.Core.PhpException.ThrowIfArgumentNull(jwk, 1);
            return jwk.toArray();
        }

        #endregion
    }
}
