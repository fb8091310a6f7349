/*
 * Registers ObjectIdentifier with a runtime Context and holds a lambda that turns a number into
 * its base-10 string through gmp_strval. The function is reached through a dynamic call site that
 * is bound by name at runtime, not linked directly. The lambda is exposed as a RoutineInfo so the
 * runtime can make a Closure from it. The include requires Element plus the open generics
 * UniversalClass<> and PrimitiveType<> before declaring ObjectIdentifier.
 */
using Pchp.Core.Reflection;

namespace Scripts.ASN1.Type.Primitive
{
    #region vendor\sop\asn1\lib\ASN1\Type\Primitive\ObjectIdentifier.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Primitive/ObjectIdentifier.php", 637806785310000000L)]
    public abstract class ObjectIdentifier_php
    {
        #region php\ObjectIdentifier\Fields

        /// <summary>
        /// Call site shared by every call of the lambda. It is bound to gmp_strval under both the
        /// namespaced name and the global name, so under PHP name resolution a namespaced function
        /// would win over the global one. The delegate takes the argument by reference, and the
        /// call result is a PhpValue.
        /// </summary>
        private static readonly global::System.Runtime.CompilerServices.CallSite<FunctionCallWithRef<global::System.Runtime.CompilerServices.CallSite, global::Pchp.Core.Context, global::Pchp.Core.PhpValue, long, global::Pchp.Core.PhpValue>> gmpStrvalSite = global::System.Runtime.CompilerServices.CallSite<FunctionCallWithRef<global::System.Runtime.CompilerServices.CallSite, global::Pchp.Core.Context, global::Pchp.Core.PhpValue, long, global::Pchp.Core.PhpValue>>.Create(global::Pchp.Core.Dynamic.BinderFactory.Function("Sop\\ASN1\\Type\\Primitive\\gmp_strval", "gmp_strval", typeof(Pchp.Core.PhpValue).TypeHandle));

        #endregion

        #region Functions

        /// <summary>
        /// RoutineInfo for the lambda, with the delegate signature (Closure, PhpValue) returning
        /// PhpValue.
        /// </summary>
        internal static readonly global::Pchp.Core.Reflection.RoutineInfo AnonymousFunctionRoutine = Pchp.Core.Operators.AnonymousRoutine("anonymous@function", ((global::System.Func<global::Closure, global::Pchp.Core.PhpValue, global::Pchp.Core.PhpValue>)anonymous_function).Method.MethodHandle); // function ($num)

        /// <summary>
        /// Takes one number and returns gmp_strval's result for it in base 10. The closure supplies
        /// the Context for the call.
        /// </summary>
        private static global::Pchp.Core.PhpValue anonymous_function(global::Closure @__closure, global::Pchp.Core.PhpValue num)
        {
            // num is prepared with PassValue before it goes to the call site, which takes its
            // argument by reference.
            Pchp.Core.Operators.PassValue(ref num);
            // The base argument is 10. For example, a value of 840 comes back as the string "840".
            return gmpStrvalSite.Target.Invoke(gmpStrvalSite, global::Pchp.Core.Operators.Context(@__closure), ref num, 10);
        }

        #endregion

        /// <summary>
        /// The three expectations precede DeclareType. The generic definitions go through their
        /// type handles because they cannot be type arguments. Returns 1.
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<ObjectIdentifier_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Element>();
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.UniversalClass<>).TypeHandle.GetPhpTypeInfo());
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.PrimitiveType<>).TypeHandle.GetPhpTypeInfo());
            @C.DeclareType<global::Sop.ASN1.Type.Primitive.ObjectIdentifier>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
