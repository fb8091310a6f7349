/*
 * Registers Sequence with a runtime Context. On include, it marks the script as loaded, requires
 * Structure to be declared, and then declares Sequence.
 */
namespace Scripts.ASN1.Type.Constructed
{
    #region vendor\sop\asn1\lib\ASN1\Type\Constructed\Sequence.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Constructed/Sequence.php", 637806785310000000L)]
    public abstract class Sequence_php
    {
        /// <summary>
        /// Include entry point. Structure must already be present when Sequence is declared, so the
        /// expectation comes first. It returns 1, which aqv wraps as a PhpValue.
        /// </summary>
        public static long aqu(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) /* Sequence*/
        {
            @C.OnInclude<Sequence_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.Structure>();
            @C.DeclareType<global::Sop.ASN1.Type.Constructed.Sequence>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue aqv(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => /* Sequence*/ aqu(@C, @__SESSION, @this, @static);
    }

    #endregion
}
