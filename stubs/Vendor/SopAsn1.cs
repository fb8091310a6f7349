// Stand-in for the Composer package sop/asn1: the types that its scripts declare, with the members that the
// scripts' closures call (Element::typeClass()/tag()/toDER(), StringType::string()).
using Pchp.Core;

namespace Sop.ASN1
{
    public class DERData { }
    public abstract class Element
    {
        public abstract long typeClass();
        public abstract long tag();
        public abstract PhpString toDER();
    }
}

namespace Sop.ASN1.Component
{
    public class Identifier { }
    public class Length { }
}

namespace Sop.ASN1.Exception
{
    public class DecodeException { }
}

namespace Sop.ASN1.Feature
{
    public interface ElementBase { }
    public interface Encodable { }
    public interface Stringable { }
}

namespace Sop.ASN1.Type
{
    public class BaseString { }
    public class BaseTime { }
    public class PrimitiveString { }
    public abstract class PrimitiveType<TSelf> { }
    public interface StringType
    {
        PhpString @string();
    }
    public class Structure { }
    public interface TimeType { }
    public abstract class UniversalClass<TSelf> { }
}

namespace Sop.ASN1.Type.Constructed
{
    public class ConstructedString { }
    public class Sequence { }
    public class Set { }
}

namespace Sop.ASN1.Type.Primitive
{
    public class BMPString { }
    public class BitString { }
    public class Boolean { }
    public class CharacterString { }
    public class EOC { }
    public class Enumerated { }
    public class GeneralString { }
    public class GeneralizedTime { }
    public class GraphicString { }
    public class IA5String { }
    public class Integer { }
    public class NullType { }
    public class NumericString { }
    public class ObjectDescriptor { }
    public class ObjectIdentifier { }
    public class OctetString { }
}
