/*
 * Registers BaseString with a runtime Context. On include, it marks the script as loaded, requires
 * both Element and StringType to be declared, and only then declares BaseString.
 */
namespace Scripts.ASN1.Type
{
    #region vendor\sop\asn1\lib\ASN1\Type\BaseString.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/BaseString.php", 637806785310000000L)]
    public abstract class BaseString_php
    {
        /// <summary>
        /// Both expectations precede DeclareType, so BaseString is declared only once Element and
        /// StringType are available. Returns 1.
        /// </summary>
        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<BaseString_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Element>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.StringType>();
            @C.DeclareType<global::Sop.ASN1.Type.BaseString>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
