/*
 * Registers Set with a runtime Context and holds two comparison lambdas for ordering Element
 * values. One orders by type class and then by tag. The other orders by raw DER encoding. Each is
 * exposed through a RoutineInfo so the runtime can turn it into a Closure, and both return a sign
 * that gives the order of a relative to b.
 */
namespace Scripts.ASN1.Type.Constructed
{
    #region vendor\sop\asn1\lib\ASN1\Type\Constructed\Set.php

    [global::Pchp.Core.ScriptAttribute("vendor/sop/asn1/lib/ASN1/Type/Constructed/Set.php", 637806785310000000L)]
    public abstract class Set_php
    {
        #region Functions

        /// <summary>
        /// RoutineInfo for the comparator that orders by type class and then by tag.
        /// </summary>
        internal static readonly Pchp.Core.Reflection.RoutineInfo AnonymousFunctionRoutine = Pchp.Core.Operators.AnonymousRoutine("anonymous@function", ((global::System.Func<global::Closure, global::Sop.ASN1.Element, global::Sop.ASN1.Element, long>)anonymous_function).Method.MethodHandle); // function(\ASN1\Element $a, \ASN1\Element $b): int

        /// <summary>
        /// RoutineInfo for the comparator that orders by the bytes of each element's DER encoding.
        /// </summary>
        internal static readonly Pchp.Core.Reflection.RoutineInfo AnonymousFunctionDerRoutine = Pchp.Core.Operators.AnonymousRoutine("anonymous@function", ((global::System.Func<global::Closure, global::Sop.ASN1.Element, global::Sop.ASN1.Element, long>)anonymous_function_der).Method.MethodHandle); // function(\ASN1\Element $a, \ASN1\Element $b): int

        /// <summary>
        /// Rejects a null a or b, reporting them as argument 1 or 2. It returns -1, 0 or 1.
        /// </summary>
        private static long anonymous_function(global::Closure @__closure, global::Sop.ASN1.Element a, global::Sop.ASN1.Element b)
        {
            global::Pchp.Core.PhpException.ThrowIfArgumentNull(a, 1);
            global::Pchp.Core.PhpException.ThrowIfArgumentNull(b, 2);

            // Type class is compared first, so an element with a lower class sorts ahead
            // regardless of its tag.
            if (a.typeClass() != b.typeClass())
            {
                return (a.typeClass() < b.typeClass()) ? -1 : 1;
            }
            else
            {
                // When the classes match, the tag decides. For example, tags 2 and 16 give -1, and
                // equal tags give 0, so the pair counts as equal for ordering.
                if (a.tag() == b.tag())
                {
                    return 0;
                }
                else
                {
                    return (a.tag() < b.tag()) ? -1 : 1;
                }
            }
        }

        /// <summary>
        /// Encodes a and b to DER and compares the two results as strings. A result below zero puts
        /// a first, and zero means the encodings are identical.
        /// </summary>
        private static long anonymous_function_der(global::Closure @__closure, global::Sop.ASN1.Element a, global::Sop.ASN1.Element b)
        {
            global::Pchp.Core.PhpException.ThrowIfArgumentNull(a, 1);
            global::Pchp.Core.PhpException.ThrowIfArgumentNull(b, 2);

            global::Pchp.Core.PhpString adata = a.toDER();
            global::Pchp.Core.PhpString bdata = b.toDER();
            // strcmp works byte by byte. If a's encoding is a strict prefix of b's, the result is
            // negative, so a sorts first.
            return global::Pchp.Library.StringsCore.strcmp(global::Pchp.Core.Convert.ToString(adata, global::Pchp.Core.Operators.Context(@__closure)), global::Pchp.Core.Convert.ToString(bdata, global::Pchp.Core.Operators.Context(@__closure)));
        }

        #endregion

        public static long Main(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static)
        {
            @C.OnInclude<Set_php>();
            @C.ExpectTypeDeclared<global::Sop.ASN1.Type.Structure>();
            @C.DeclareType<global::Sop.ASN1.Type.Constructed.Set>();
            return 1L;
        }

        public static global::Pchp.Core.PhpValue MainValue(global::Pchp.Core.Context @C, global::Pchp.Core.PhpArray @__SESSION, object @this, global::System.RuntimeTypeHandle @static) => Main(@C, @__SESSION, @this, @static);
    }

    #endregion
}
