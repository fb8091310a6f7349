/*
 * Registers ConstructedString with a runtime Context and holds a lambda that turns a StringType
 * element into its string value. The include requires Structure and StringType before declaring
 * ConstructedString. The lambda is exposed through a RoutineInfo so the runtime can build a
 * Closure over it.
 */
namespace Scripts.ASN1.Type.Constructed
{
    #region vendor\sop\asn1\lib\ASN1\Type\Constructed\ConstructedString.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Constructed/ConstructedString.php", 637806785310000000L)]
    public abstract class ConstructedString_php
    {
        #region Functions

        /// <summary>
        /// RoutineInfo built from the handle of anonymous_function. The runtime uses it to create
        /// the Closure, and the delegate cast fixes its signature as (Closure, StringType)
        /// returning PhpString.
        /// </summary>
        internal static readonly global::Pchp.Core.Reflection.RoutineInfo AnonymousFunctionRoutine = Pchp.Core.Operators.AnonymousRoutine("anonymous@function", ((global::System.Func<global::Closure, global::Sop.ASN1.Type.StringType, global::Pchp.Core.PhpString>)anonymous_function).Method.MethodHandle); // function(\ASN1\Type\StringType $el): string

        /// <summary>
        /// Class: Sop\ASN1\Type\Constructed\ConstructedString<br/>
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            // Structure and StringType are both checked before ConstructedString is declared.
            // Returns 1.
            @C.OnInclude<ConstructedString_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.Structure>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.StringType>();
            @C.DeclareType<global::Sop.ASN1.Type.Constructed.ConstructedString>();
            return 1L;
        }

        /// <summary>
        /// Throws if el is null, reporting it as argument 1. Otherwise it returns el's string()
        /// result unchanged.
        /// </summary>
        private static global::Pchp.Core.PhpString anonymous_function(global::Closure @__closure, global::Sop.ASN1.Type.StringType el)
        {
            Pchp.Core.PhpException.ThrowIfArgumentNull(el, 1);

            return el.@string();
        }

        #endregion

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
