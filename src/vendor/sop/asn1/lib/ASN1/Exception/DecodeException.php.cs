/*
 * Registers DecodeException with a runtime Context. The include marks the script as loaded and
 * declares the type, with no other type required beforehand.
 */
namespace Scripts.ASN1.Exception
{
    #region vendor\sop\asn1\lib\ASN1\Exception\DecodeException.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Exception/DecodeException.php", 637806785310000000L)]
    public abstract class DecodeException_php
    {
        /// <summary>
        /// Include entry point with no dependency check. It returns 1, which MainValue-style
        /// wrapper aqf passes back as a PhpValue.
        /// </summary>
        public static long aqe(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* DecodeException*/
        {
            @C.OnInclude<DecodeException_php>();
            @C.DeclareType<global::Sop.ASN1.Exception.DecodeException>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqf(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* DecodeException*/ aqe(@C, @__SESSION, @this, @static);
    }

    #endregion
}
