// Stand-in for PeachPie's runtime (Pchp.Core): PHP values, numbers and their conversions.
using System;
using System.Globalization;

namespace Pchp.Core
{
    public enum PhpTypeCode { Null, Boolean, Long, Double, String, MutableString, PhpArray, Object }

    /// <summary>A PHP value: null, bool, int, float, string, array or object.</summary>
    public readonly struct PhpValue
    {
        readonly PhpTypeCode _type;
        readonly long _long;
        readonly double _double;
        readonly object _obj;

        PhpValue(PhpTypeCode type, long l = 0, double d = 0, object obj = null) { _type = type; _long = l; _double = d; _obj = obj; }

        public static readonly PhpValue Null = default;
        public static readonly PhpValue True = new PhpValue(PhpTypeCode.Boolean, 1);
        public static readonly PhpValue False = new PhpValue(PhpTypeCode.Boolean, 0);

        public PhpTypeCode TypeCode => _type;
        public bool IsNull => _type == PhpTypeCode.Null;
        public bool IsString => _type == PhpTypeCode.String || _type == PhpTypeCode.MutableString;
        public bool IsArray => _type == PhpTypeCode.PhpArray;
        public bool IsNumber => _type == PhpTypeCode.Long || _type == PhpTypeCode.Double;

        /// <summary>The object, array or string held by the value.</summary>
        public object Object => _obj;
        public PhpArray Array => _obj as PhpArray;
        public long Long => _long;
        public double Double => _double;

        public static PhpValue Create(long value) => new PhpValue(PhpTypeCode.Long, value);
        public static PhpValue Create(double value) => new PhpValue(PhpTypeCode.Double, 0, value);
        public static PhpValue Create(bool value) => value ? True : False;
        public static PhpValue Create(string value) => value == null ? Null : new PhpValue(PhpTypeCode.String, obj: value);
        public static PhpValue Create(PhpArray value) => value == null ? Null : new PhpValue(PhpTypeCode.PhpArray, obj: value);
        public static PhpValue Create(PhpString value) => PhpString.IsNull(value) ? Null
            : value.Bytes != null ? new PhpValue(PhpTypeCode.MutableString, obj: value.Bytes) : Create(value.ToString());
        public static PhpValue FromClass(object value) => value == null ? Null : new PhpValue(PhpTypeCode.Object, obj: value);

        /// <summary>Wraps a .NET value of any kind the runtime hands on.</summary>
        public static PhpValue FromClr(object value)
        {
            switch (value)
            {
                case null: return Null;
                case PhpValue v: return v;
                case long l: return l;
                case int i: return (long)i;
                case bool b: return b;
                case double d: return d;
                case string s: return s;
                case PhpString ps: return ps;
                case PhpArray a: return a;
                case PhpNumber n: return n;
                case byte[] bytes: return new PhpString(bytes);
                default: return FromClass(value);
            }
        }

        public static implicit operator PhpValue(long value) => Create(value);
        public static implicit operator PhpValue(bool value) => Create(value);
        public static implicit operator PhpValue(double value) => Create(value);
        public static implicit operator PhpValue(string value) => Create(value);
        public static implicit operator PhpValue(PhpArray value) => Create(value);
        public static implicit operator PhpValue(PhpString value) => Create(value);
        public static implicit operator PhpValue(PhpNumber value) => value.IsLong ? Create(value.Long) : Create(value.Double);

        public PhpValue GetValue() => this;

        public PhpValue DeepCopy() => _type == PhpTypeCode.PhpArray ? Create(((PhpArray)_obj).DeepCopy()) : this;

        public bool ToBoolean() => _type switch
        {
            PhpTypeCode.Null => false,
            PhpTypeCode.Boolean or PhpTypeCode.Long => _long != 0,
            PhpTypeCode.Double => _double != 0,
            PhpTypeCode.String => (string)_obj != "" && (string)_obj != "0",
            PhpTypeCode.MutableString => ((byte[])_obj).Length > 1 || (((byte[])_obj).Length == 1 && ((byte[])_obj)[0] != (byte)'0'),
            PhpTypeCode.PhpArray => ((PhpArray)_obj).Count != 0,
            _ => true,
        };

        public long ToLong() => _type switch
        {
            PhpTypeCode.Boolean or PhpTypeCode.Long => _long,
            PhpTypeCode.Double => (long)_double,
            PhpTypeCode.String or PhpTypeCode.MutableString => Convert.StringToLong(ToString(null)),
            PhpTypeCode.PhpArray => ((PhpArray)_obj).Count != 0 ? 1 : 0,
            PhpTypeCode.Object => 1,
            _ => 0,
        };

        public double ToDouble() => _type switch
        {
            PhpTypeCode.Double => _double,
            PhpTypeCode.String or PhpTypeCode.MutableString => Convert.StringToDouble(ToString(null)),
            _ => ToLong(),
        };

        /// <summary>PHP's string conversion.</summary>
        public string ToString(Context ctx) => _type switch
        {
            PhpTypeCode.Null => "",
            PhpTypeCode.Boolean => _long != 0 ? "1" : "",
            PhpTypeCode.Long => _long.ToString(CultureInfo.InvariantCulture),
            PhpTypeCode.Double => Convert.ToString(_double),
            PhpTypeCode.String => (string)_obj,
            PhpTypeCode.MutableString => new PhpString((byte[])_obj).ToString(ctx),
            PhpTypeCode.PhpArray => "Array",
            _ => _obj.ToString(),
        };

        public string AsString(Context ctx) => ToString(ctx);

        public override string ToString() => ToString(null);
    }

    /// <summary>A PHP number, int or float.</summary>
    public readonly struct PhpNumber
    {
        readonly bool _isLong;
        readonly long _long;
        readonly double _double;

        PhpNumber(bool isLong, long l, double d) { _isLong = isLong; _long = l; _double = d; }

        public static PhpNumber Create(long value) => new PhpNumber(true, value, 0);
        public static PhpNumber Create(double value) => new PhpNumber(false, 0, value);

        public bool IsLong => _isLong;
        public long Long => _isLong ? _long : (long)_double;
        public double Double => _isLong ? _long : _double;

        public static PhpNumber Add(long a, long b)
        {
            long r = unchecked(a + b);
            return ((a ^ r) & (b ^ r)) < 0 ? Create((double)a + b) : Create(r);
        }

        public static PhpNumber Sub(long a, long b)
        {
            long r = unchecked(a - b);
            return ((a ^ b) & (a ^ r)) < 0 ? Create((double)a - b) : Create(r);
        }

        public static PhpNumber operator +(PhpNumber a, long b) => a._isLong ? Add(a._long, b) : Create(a._double + b);
        public static bool operator <(PhpNumber a, long b) => a._isLong ? a._long < b : a._double < b;
        public static bool operator >(PhpNumber a, long b) => a._isLong ? a._long > b : a._double > b;
        public static implicit operator PhpNumber(long value) => Create(value);
        public static explicit operator long(PhpNumber value) => value.Long;

        public override string ToString() => _isLong ? _long.ToString(CultureInfo.InvariantCulture) : Convert.ToString(_double);
    }
}
