/*
 * Makes the Identifier class available in a runtime Context. The include entry point marks the
 * script as included, requires Encodable to be declared, and then declares Identifier. That order
 * matters because Identifier depends on Encodable.
 */
namespace Scripts.ASN1.Component
{
    #region vendor\sop\asn1\lib\ASN1\Component\Identifier.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Component/Identifier.php", 637806785310000000L)]
    public abstract class Identifier_php
    {
        /// <summary>
        /// Entry point for including the script. It returns 1, the value a plain include gives, and
        /// MainValue below wraps that same result.
        /// </summary>
        public static long apw(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Identifier*/
        {
            @C.OnInclude<Identifier_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Feature.Encodable>();
            @C.DeclareType<global::Sop.ASN1.Component.Identifier>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue apx(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Identifier*/ apw(@C, @__SESSION, @this, @static);
    }

    #endregion
}
