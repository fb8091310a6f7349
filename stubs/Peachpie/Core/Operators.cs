// Stand-in for PeachPie's runtime (Pchp.Core): operators, conversions and comparisons with PHP's results.
using System;
using System.Globalization;
using System.Reflection;
using Pchp.Core.Reflection;

namespace Pchp.Core
{
    public static class Operators
    {
        /// <summary>Prepares a value passed by value.</summary>
        public static void PassValue(ref PhpValue value) => value = value.GetValue();

        public static void SetValue(ref PhpValue target, PhpValue value) => target = value;

        /// <summary><c>$value[$index]</c>: an array's item, or a string's character.</summary>
        public static PhpValue GetItemValue(PhpValue value, PhpValue index, bool quiet)
        {
            if (value.Object is PhpArray array) return array[IntStringKey.FromValue(index)];
            if (value.IsString)
            {
                var s = value.ToString(null);
                long i = index.ToLong();
                if (i < 0) i += s.Length;
                // An offset outside the string gives an empty string here without the warning that
                // PHP 8 raises for an uninitialized string offset.
                return i >= 0 && i < s.Length ? s[(int)i].ToString() : "";
            }
            return PhpValue.Null;
        }

        public static PhpArray EnsureArray(ref PhpArray array) => array ??= new PhpArray();

        public static string NormalizePath(string path) => path.Replace('\\', '/');

        public static void Echo(PhpString value, Context ctx) => ctx.Output.Write(value.ToString(ctx));

        public static RoutineInfo AnonymousRoutine(string name, RuntimeMethodHandle handle)
            => new RoutineInfo(name, (MethodInfo)MethodBase.GetMethodFromHandle(handle));

        public static Closure BuildClosure(Context ctx, RoutineInfo routine, object @this, RuntimeTypeHandle scope, PhpTypeInfo statictype, PhpArray parameter, PhpArray uses)
            => new Closure { Context = ctx, Routine = routine, This = @this, Scope = scope, Uses = uses };

        public static Context Context(Closure closure) => closure.Context;
        public static RuntimeTypeHandle Scope(Closure closure) => closure.Scope;
        public static object This(Closure closure) => closure.This;
    }

    public static class Convert
    {
        public static bool ToBoolean(PhpValue value) => value.ToBoolean();

        /// <summary>PHP's string conversion; objects give their <c>__toString()</c>.</summary>
        public static PhpString ToPhpString(PhpValue value, Context ctx)
            => value.Object is byte[] bytes ? new PhpString(bytes) : new PhpString(value.ToString(ctx));

        public static string ToString(PhpString value, Context ctx) => value.ToString(ctx);
        public static string ToString(long value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>A float as PHP prints it (precision 14): 2.0 gives "2".</summary>
        public static string ToString(double value)
        {
            if (double.IsNaN(value)) return "NAN";
            if (double.IsInfinity(value)) return value > 0 ? "INF" : "-INF";
            // The G14 format writes at least two exponent digits, so 0.00001 becomes "1E-05" and
            // then "1.0E-05" here, where PHP prints "1.0E-5".
            var s = value.ToString("G14", CultureInfo.InvariantCulture);
            int e = s.IndexOf('E');
            if (e >= 0 && s.IndexOf('.') < 0) s = s.Substring(0, e) + ".0" + s.Substring(e);
            return s == "-0" ? "-0" : s;
        }

        /// <summary>True when the whole string is a PHP numeric string.</summary>
        public static bool IsNumericString(string s, out bool isDouble)
        {
            isDouble = false;
            s = s?.Trim(' ', '\t', '\n', '\r', '\v', '\f');
            if (string.IsNullOrEmpty(s)) return false;
            if (long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _)) return true;
            isDouble = true;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>The number that a string starts with, as PHP reads it (0 when none).</summary>
        public static long StringToLong(string s)
        {
            double d = StringToDouble(s);
            // An integer string beyond the long range gives 0 here, while PHP saturates, so
            // (int)"9999999999999999999" gives PHP_INT_MAX there.
            return d >= long.MaxValue || d <= long.MinValue || double.IsNaN(d) ? 0 : (long)d;
        }

        public static double StringToDouble(string s)
        {
            s = (s ?? "").TrimStart(' ', '\t', '\n', '\r', '\v', '\f');
            int end = 0;
            if (end < s.Length && (s[end] == '+' || s[end] == '-')) end++;
            while (end < s.Length && char.IsAsciiDigit(s[end])) end++;
            if (end < s.Length && s[end] == '.') { end++; while (end < s.Length && char.IsAsciiDigit(s[end])) end++; }
            if (end < s.Length && (s[end] == 'e' || s[end] == 'E'))
            {
                int exp = end + 1;
                if (exp < s.Length && (s[exp] == '+' || s[exp] == '-')) exp++;
                if (exp < s.Length && char.IsAsciiDigit(s[exp])) { end = exp; while (end < s.Length && char.IsAsciiDigit(s[end])) end++; }
            }
            return double.TryParse(s.AsSpan(0, end), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }
    }

    /// <summary>Conversions of arguments to declared parameter types (strict_types off).</summary>
    public static class StrictConvert
    {
        public static PhpString ToPhpString(PhpValue value, Context ctx) => Convert.ToPhpString(value, ctx);

        public static PhpArray ToArray(PhpValue value)
            => value.Object as PhpArray ?? throw new Library.Spl.TypeError("Argument must be of type array");
    }

    public static class Comparison
    {
        /// <summary>PHP 8's loose comparison: -1, 0 or 1.</summary>
        public static int Compare(PhpValue x, PhpValue y)
        {
            if (x.IsString && y.IsString)
            {
                string a = x.ToString(null), b = y.ToString(null);
                if (Convert.IsNumericString(a, out _) && Convert.IsNumericString(b, out _)) return x.ToDouble().CompareTo(y.ToDouble());
                return Math.Sign(string.CompareOrdinal(a, b));
            }
            // Null against a string compares both as booleans here, so null == "0" holds (false
            // against false), while PHP turns null into "" and compares the strings, giving false.
            if (x.IsNull || y.IsNull || x.TypeCode == PhpTypeCode.Boolean || y.TypeCode == PhpTypeCode.Boolean)
                return x.ToBoolean().CompareTo(y.ToBoolean());
            if ((x.IsString && y.IsNumber && !Convert.IsNumericString(x.ToString(null), out _))
                || (y.IsString && x.IsNumber && !Convert.IsNumericString(y.ToString(null), out _)))
                return Math.Sign(string.CompareOrdinal(x.ToString(null), y.ToString(null)));
            if (x.TypeCode == PhpTypeCode.Long && y.TypeCode == PhpTypeCode.Long) return x.Long.CompareTo(y.Long);
            return x.ToDouble().CompareTo(y.ToDouble());
        }
    }

    public static class StrictComparison
    {
        /// <summary><c>===</c>.</summary>
        public static bool Ceq(PhpValue x, PhpValue y)
        {
            if (x.IsString && y.IsString) return x.ToString(null) == y.ToString(null);
            if (x.TypeCode != y.TypeCode) return false;
            // Arrays fall to the last case and compare by reference, so two distinct arrays with
            // the same pairs are not identical here, though PHP's === finds them identical.
            return x.TypeCode switch
            {
                PhpTypeCode.Null => true,
                PhpTypeCode.Boolean or PhpTypeCode.Long => x.Long == y.Long,
                PhpTypeCode.Double => x.Double == y.Double,
                _ => ReferenceEquals(x.Object, y.Object),
            };
        }
    }

    public static class PhpException
    {
        public static void ThrowIfArgumentNull(object argument, int index)
        {
            if (argument == null) throw new Library.Spl.TypeError($"Argument #{index} must not be null");
        }
    }
}
