/*
 * Registers Element with a runtime Context. On include, it marks the script as loaded, requires
 * ElementBase to be declared, and then declares Element.
 */
namespace Scripts.ASN1
{
    #region vendor\sop\asn1\lib\ASN1\Element.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Element.php", 637806785310000000L)]
    public abstract class Element_php
    {
        /// <summary>
        /// Include entry point. ElementBase must already be declared when Element is declared,
        /// which is why the expectation is placed before DeclareType. Returns 1.
        /// </summary>
        public static long aqc(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Element*/
        {
            @C.OnInclude<Element_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Feature.ElementBase>();
            @C.DeclareType<global::Sop.ASN1.Element>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqd(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Element*/ aqc(@C, @__SESSION, @this, @static);
    }

    #endregion
}
