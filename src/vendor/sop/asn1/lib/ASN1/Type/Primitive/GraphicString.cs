using Pchp.Core.Reflection;

namespace Scripts.ASN1.Type.Primitive
{
    #region vendor\sop\asn1\lib\ASN1\Type\Primitive\GraphicString.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Primitive/GraphicString.php", 637806785310000000L)]
    public abstract class GraphicString_php
    {
        public static long ars(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* GraphicString*/
        {
            @C.OnInclude<GraphicString_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.PrimitiveString>();
            @C.ExpectTypeDeclared(typeof(global::Sop.ASN1.Type.UniversalClass<>).TypeHandle.GetPhpTypeInfo());
            @C.DeclareType<global::Sop.ASN1.Type.Primitive.GraphicString>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue art(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* GraphicString*/ ars(@C, @__SESSION, @this, @static);
    }

    #endregion
}
