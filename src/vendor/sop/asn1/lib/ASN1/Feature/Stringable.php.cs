/*
 * Registers Stringable with a runtime Context. The include marks the script as loaded and declares
 * the type, without requiring any other type first.
 */
namespace Scripts.ASN1.Feature
{
    #region vendor\sop\asn1\lib\ASN1\Feature\Stringable.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Feature/Stringable.php", 637806785310000000L)]
    public abstract class Stringable_php
    {
        /// <summary>
        /// Include entry point with no dependency check. Returns 1, which aql wraps into a PhpValue
        /// for callers that expect one.
        /// </summary>
        public static long aqk(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Stringable*/
        {
            @C.OnInclude<Stringable_php>();
            @C.DeclareType<global::Sop.ASN1.Feature.Stringable>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aql(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Stringable*/ aqk(@C, @__SESSION, @this, @static);
    }

    #endregion
}
