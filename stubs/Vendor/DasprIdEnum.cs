// Stand-in for the Composer package dasprid/enum: the types that its scripts declare, and AbstractEnum::ordinal(),
// which AbstractEnum.php's comparison closure calls.
using Pchp.Core;

namespace DASPRiD.Enum
{
    public abstract class AbstractEnum
    {
        readonly long _ordinal;
        protected AbstractEnum(Context ctx, long ordinal) { _ordinal = ordinal; }

        /// <summary>The constant's position in its enum.</summary>
        public long ordinal() => _ordinal;
    }
    public class EnumMap { }
    public class NullValue { }
}

namespace DASPRiD.Enum.Exception
{
    public class CloneNotSupportedException { }
    public interface ExceptionInterface { }
    public class ExpectationException { }
    public class IllegalArgumentException { }
    public class MismatchException { }
    public class SerializeNotSupportedException { }
    public class UnserializeNotSupportedException { }
}
