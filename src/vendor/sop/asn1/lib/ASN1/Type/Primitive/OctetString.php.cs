/*
 * Registers OctetString with a runtime Context. On include, it marks the script as loaded,
 * requires PrimitiveString and the open generic UniversalClass<> to be declared, and then declares
 * OctetString.
 */
using Pchp.Core.Reflection;

namespace Scripts.ASN1.Type.Primitive
{
    #region vendor\sop\asn1\lib\ASN1\Type\Primitive\OctetString.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Primitive/OctetString.php", 637806785310000000L)]
    public abstract class OctetString_php
    {
        /// <summary>
        /// UniversalClass&lt;&gt; is passed as PHP type info from its type handle, since an open
        /// generic cannot be a type argument. Both checks run first, and it returns 1.
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<OctetString_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.PrimitiveString>();
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.UniversalClass<>).TypeHandle.GetPhpTypeInfo());
            @C.DeclareType<global::Sop.ASN1.Type.Primitive.OctetString>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
