/*
 * Registers GeneralizedTime with a runtime Context. On include, it marks the script as loaded,
 * then requires BaseTime and the open generics UniversalClass<> and PrimitiveType<> to be
 * declared. Only after that is GeneralizedTime declared.
 */
using Pchp.Core.Reflection;

namespace Scripts.ASN1.Type.Primitive
{
    #region vendor\sop\asn1\lib\ASN1\Type\Primitive\GeneralizedTime.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Primitive/GeneralizedTime.php", 637806785310000000L)]
    public abstract class GeneralizedTime_php
    {
        /// <summary>
        /// Include entry point. The generic definitions are passed through their type handles
        /// because they cannot be type arguments. All three expectations precede DeclareType, and
        /// the method returns 1.
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<GeneralizedTime_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.BaseTime>();
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.UniversalClass<>).TypeHandle.GetPhpTypeInfo());
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.PrimitiveType<>).TypeHandle.GetPhpTypeInfo());
            @C.DeclareType<global::Sop.ASN1.Type.Primitive.GeneralizedTime>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
