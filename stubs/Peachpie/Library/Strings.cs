// Stand-in for PeachPie's class library (Pchp.Library): PHP's string, variable, math, array and regex functions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Pchp.Core;

namespace Pchp.Library
{
    public static class StringsCore
    {
        /// <summary>The length in bytes.</summary>
        public static long strlen(PhpString str) => Strings.Bytes(str).Length;

        public static int strcmp(string str1, string str2) => Math.Sign(string.CompareOrdinal(str1, str2));
    }

    public static class Strings
    {
        /// <summary>The string's bytes, as PHP's byte-wise functions see them.</summary>
        internal static byte[] Bytes(PhpString str) => str.ToBytes(null);

        /// <summary>Bytes back to a string: text while they are ASCII.</summary>
        internal static PhpString FromBytes(byte[] bytes) => Ascii.IsValid(bytes) ? new PhpString(Encoding.ASCII.GetString(bytes)) : new PhpString(bytes);

        public static bool str_contains(string haystack, string needle) => (haystack ?? "").Contains(needle ?? "", StringComparison.Ordinal);

        /// <summary>
        /// Non-ASCII letters are lowered too, where PHP's strtolower changes only the bytes A to Z
        /// in the default locale.
        /// </summary>
        public static string strtolower(string str) => str?.ToLowerInvariant();

        public static long ord(PhpString str) { var bytes = Bytes(str); return bytes.Length == 0 ? 0 : bytes[0]; }

        /// <summary>
        /// The char becomes bytes as UTF-8 later, so values from 128 up take two bytes:
        /// strlen(chr(200)) gives 2 here and 1 in PHP.
        /// </summary>
        public static string chr(int bytevalue) => ((char)(bytevalue & 0xff)).ToString();

        public static PhpArray str_split(Context ctx, PhpString str, int split_length = 1)
        {
            if (split_length < 1) throw new Spl.ValueError("str_split(): Argument #2 ($length) must be greater than 0");
            var bytes = Bytes(str);
            var result = new PhpArray();
            for (int i = 0; i < bytes.Length; i += split_length) result.AddValue(FromBytes(bytes.AsSpan(i, Math.Min(split_length, bytes.Length - i)).ToArray()));
            if (bytes.Length == 0) result.AddValue("");
            return result;
        }

        public static PhpString substr(PhpString str, int offset, int? length = null)
        {
            var bytes = Bytes(str);
            if (offset < 0) offset = Math.Max(0, bytes.Length + offset);
            if (offset > bytes.Length) return new PhpString("");
            int end = length == null ? bytes.Length : length < 0 ? bytes.Length + length.Value : offset + length.Value;
            end = Math.Min(end, bytes.Length);
            return end <= offset ? new PhpString("") : FromBytes(bytes[offset..end]);
        }

        public static PhpArray explode(string separator, string str, int limit = int.MaxValue)
        {
            if (string.IsNullOrEmpty(separator)) throw new Spl.ValueError("explode(): Argument #1 ($separator) cannot be empty");
            var parts = (str ?? "").Split(separator);
            if (limit > 0 && parts.Length > limit) parts = parts.Take(limit - 1).Append(string.Join(separator, parts.Skip(limit - 1))).ToArray();
            else if (limit < 0) parts = parts.Take(Math.Max(0, parts.Length + limit)).ToArray();
            else if (limit == 0 && parts.Length > 1) parts = new[] { str };
            var result = new PhpArray(parts.Length);
            foreach (var part in parts) result.AddValue(part);
            return result;
        }

        public static string rtrim(string str, string characters = " \n\r\t\v\0") => (str ?? "").TrimEnd(characters.ToCharArray());

        public static string strtr(string str, string from, string to)
        {
            int n = Math.Min(from.Length, to.Length);
            var chars = (str ?? "").ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int at = from.LastIndexOf(chars[i], n == 0 ? 0 : n - 1);
                if (n != 0 && at >= 0) chars[i] = to[at];
            }
            return new string(chars);
        }

        public static PhpString implode(Context ctx, PhpValue separator, PhpValue array)
        {
            // This swap accepts the array first, where PHP 8 no longer does and throws a
            // TypeError.
            if (separator.IsArray && !array.IsArray) (separator, array) = (array, separator);
            var pieces = array.Object as PhpArray ?? throw new Spl.TypeError("implode(): Argument #2 ($array) must be of type ?array");
            return new PhpString(string.Join(separator.ToString(ctx), pieces.Values.Select(v => v.ToString(ctx))));
        }

        public static PhpValue str_replace(Context ctx, PhpValue search, PhpValue replace, PhpValue subject)
        {
            // An array subject is turned into one string here, where PHP replaces in each element
            // and returns an array.
            var searches = search.Object is PhpArray s ? s.Values.ToArray() : new[] { search };
            var replaces = replace.Object as PhpArray;
            var text = subject.ToString(ctx);
            for (int i = 0; i < searches.Length; i++)
            {
                var from = searches[i].ToString(ctx);
                var to = replaces == null ? replace.ToString(ctx) : i < replaces.Count ? replaces.Values.ElementAt(i).ToString(ctx) : "";
                if (from.Length != 0) text = text.Replace(from, to, StringComparison.Ordinal);
            }
            return text;
        }
    }

    public static class Variables
    {
        public static long count(PhpValue value)
            => value.Object is PhpArray array ? array.Count : throw new Spl.TypeError("count(): Argument #1 ($value) must be of type Countable|array");

        public static bool is_string(PhpValue value) => value.IsString;
    }

    public static class PhpMath
    {
        public static double ceil(double num) => Math.Ceiling(num);
    }

    public static class PCRE
    {
        /// <summary>Splits the subject by a PHP regular expression (<c>/pattern/flags</c>).</summary>
        public static PhpArray preg_split(string pattern, string subject, int limit = -1, int flags = 0)
        {
            // .NET's Split always puts captured groups into the result, where PHP adds them only
            // with PREG_SPLIT_DELIM_CAPTURE (2); of the flags only PREG_SPLIT_NO_EMPTY (1) is
            // checked.
            var parts = ToRegex(pattern).Split(subject ?? "", limit <= 0 ? 0 : limit);
            var result = new PhpArray(parts.Length);
            foreach (var part in parts) if ((flags & 1) == 0 || part.Length != 0) result.AddValue(part);
            return result;
        }

        static Regex ToRegex(string pattern)
        {
            char delimiter = pattern[0];
            char end = delimiter switch { '(' => ')', '{' => '}', '[' => ']', '<' => '>', _ => delimiter };
            int close = pattern.LastIndexOf(end);
            var options = RegexOptions.None;
            foreach (char flag in pattern.Substring(close + 1))
            {
                options |= flag switch
                {
                    'i' => RegexOptions.IgnoreCase, 'm' => RegexOptions.Multiline, 's' => RegexOptions.Singleline,
                    'x' => RegexOptions.IgnorePatternWhitespace, _ => RegexOptions.None,
                };
            }
            return new Regex(pattern.Substring(1, close - 1), options);
        }
    }

}

namespace Pchp.Library.Standard
{
    public static class Arrays
    {
        public static long array_push(PhpArray array, params PhpValue[] values)
        {
            foreach (var value in values) array.AddValue(value);
            return array.Count;
        }
    }
}
