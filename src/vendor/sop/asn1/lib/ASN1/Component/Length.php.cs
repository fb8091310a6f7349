/*
 * Makes the Length class available in a runtime Context. The include entry point records the
 * script as included, requires Encodable to be declared first, and then declares Length.
 */
namespace Scripts.ASN1.Component
{
    #region vendor\sop\asn1\lib\ASN1\Component\Length.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Component/Length.php", 637806785310000000L)]
    public abstract class Length_php
    {
        /// <summary>
        /// Returns 1 as a PHP include result. If Encodable were not declared before this runs,
        /// Length could not be declared.
        /// </summary>
        public static long apy(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Length*/
        {
            @C.OnInclude<Length_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Feature.Encodable>();
            @C.DeclareType<global::Sop.ASN1.Component.Length>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue apz(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Length*/ apy(@C, @__SESSION, @this, @static);
    }

    #endregion
}
