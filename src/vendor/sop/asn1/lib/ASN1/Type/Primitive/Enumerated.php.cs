/*
 * Registers Enumerated with a runtime Context. On include, it marks the script as loaded, requires
 * Integer to be declared first, and declares Enumerated.
 */
namespace Scripts.ASN1.Type.Primitive
{
    #region vendor\sop\asn1\lib\ASN1\Type\Primitive\Enumerated.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Primitive/Enumerated.php", 637806785310000000L)]
    public abstract class Enumerated_php
    {
        /// <summary>
        /// Include entry point. Integer's script must be available so the expectation holds before
        /// Enumerated is declared. It returns 1, which arl wraps as a PhpValue.
        /// </summary>
        public static long ark(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Enumerated*/
        {
            @C.OnInclude<Enumerated_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.Primitive.Integer>();
            @C.DeclareType<global::Sop.ASN1.Type.Primitive.Enumerated>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue arl(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Enumerated*/ ark(@C, @__SESSION, @this, @static);
    }

    #endregion
}
