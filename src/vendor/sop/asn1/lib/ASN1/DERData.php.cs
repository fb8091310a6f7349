/*
 * Registers DERData with a runtime Context. On include, it marks the script as loaded, requires
 * Element to be declared before DERData, and declares DERData.
 */
namespace Scripts.ASN1
{
    #region vendor\sop\asn1\lib\ASN1\DERData.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/DERData.php", 637806785310000000L)]
    public abstract class DERData_php
    {
        /// <summary>
        /// Include entry point. The Element check has to come before DeclareType, and the method
        /// returns 1 like an include.
        /// </summary>
        public static long aqa(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* DERData*/
        {
            @C.OnInclude<DERData_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Element>();
            @C.DeclareType<global::Sop.ASN1.DERData>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqb(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* DERData*/ aqa(@C, @__SESSION, @this, @static);
    }

    #endregion
}
