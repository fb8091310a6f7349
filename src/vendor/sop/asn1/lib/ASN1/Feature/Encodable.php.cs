/*
 * Registers Encodable with a runtime Context. The include marks the script as loaded and declares
 * the type directly, with no prior requirement.
 */
namespace Scripts.ASN1.Feature
{
    #region vendor\sop\asn1\lib\ASN1\Feature\Encodable.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Feature/Encodable.php", 637806785310000000L)]
    public abstract class Encodable_php
    {
        /// <summary>
        /// Include entry point that needs no other type. It returns 1, and aqj returns the same
        /// result wrapped as a PhpValue.
        /// </summary>
        public static long aqi(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Encodable*/
        {
            @C.OnInclude<Encodable_php>();
            @C.DeclareType<global::Sop.ASN1.Feature.Encodable>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqj(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Encodable*/ aqi(@C, @__SESSION, @this, @static);
    }

    #endregion
}
