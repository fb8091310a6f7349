/*
 * Registers BaseTime with a runtime Context. On include, it marks the script as loaded, requires
 * Element and TimeType to be declared, and then declares BaseTime.
 */
namespace Scripts.ASN1.Type
{
    #region vendor\sop\asn1\lib\ASN1\Type\BaseTime.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/BaseTime.php", 637806785310000000L)]
    public abstract class BaseTime_php
    {
        /// <summary>
        /// The two expectations must run before DeclareType, because BaseTime is declared only
        /// after Element and TimeType exist. Returns 1 like an include.
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<BaseTime_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Element>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.TimeType>();
            @C.DeclareType<global::Sop.ASN1.Type.BaseTime>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
