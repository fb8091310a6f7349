/*
 * Registers ElementBase with a runtime Context. On include, it marks the script as loaded,
 * requires Encodable to be declared first, and declares ElementBase.
 */
namespace Scripts.ASN1.Feature
{
    #region vendor\sop\asn1\lib\ASN1\Feature\ElementBase.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Feature/ElementBase.php", 637806785310000000L)]
    public abstract class ElementBase_php
    {
        /// <summary>
        /// Include entry point. Encodable must be present before ElementBase is declared, so this
        /// script depends on the Encodable script being available. Returns 1.
        /// </summary>
        public static long aqg(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* ElementBase*/
        {
            @C.OnInclude<ElementBase_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Feature.Encodable>();
            @C.DeclareType<global::Sop.ASN1.Feature.ElementBase>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqh(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* ElementBase*/ aqg(@C, @__SESSION, @this, @static);
    }

    #endregion
}
