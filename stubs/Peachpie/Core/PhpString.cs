// Stand-in for PeachPie's runtime (Pchp.Core): PHP strings, text or bytes, and their builder.
using System.Collections.Generic;
using System.Text;

namespace Pchp.Core
{
    /// <summary>A PHP string: text, or bytes where binary data went in.</summary>
    public readonly struct PhpString
    {
        readonly string _text;
        readonly byte[] _bytes;

        public PhpString(string value) { _text = value; _bytes = null; }
        public PhpString(byte[] value) { _text = null; _bytes = value; }
        public PhpString(PhpString value) { _text = value._text; _bytes = value._bytes; }
        public PhpString(Blob blob) : this(blob.ToPhpString()) { }

        /// <summary>The bytes, where the string holds binary data; else null.</summary>
        public byte[] Bytes => _bytes;

        public static bool IsNull(PhpString value) => value._text == null && value._bytes == null;

        public static implicit operator PhpString(string value) => new PhpString(value);

        /// <summary>
        /// ctx is ignored here, and text becomes bytes (and, below, bytes become text) as UTF-8,
        /// where PeachPie uses the context's string encoding.
        /// </summary>
        public byte[] ToBytes(Context ctx) => _bytes ?? Encoding.UTF8.GetBytes(_text ?? "");

        public string ToString(Context ctx) => _text ?? (_bytes == null ? "" : Encoding.UTF8.GetString(_bytes));

        public override string ToString() => ToString(null);

        public long ToLong() => Convert.StringToLong(ToString());

        /// <summary>Builds a string from text and binary chunks.</summary>
        public sealed class Blob
        {
            readonly List<object> _chunks;

            public Blob() { _chunks = new List<object>(); }
            public Blob(int capacity) { _chunks = new List<object>(capacity); }

            public void Add(string value) { if (!string.IsNullOrEmpty(value)) _chunks.Add(value); }

            public void Add(byte[] value) { if (value != null && value.Length != 0) _chunks.Add(value); }

            public void Add(PhpString value)
            {
                if (value._bytes != null) Add(value._bytes); else Add(value._text);
            }

            public void Add(PhpValue value, Context ctx)
            {
                if (value.Object is byte[] bytes) Add(bytes); else Add(value.ToString(ctx));
            }

            internal PhpString ToPhpString()
            {
                if (_chunks.TrueForAll(c => c is string)) return new PhpString(string.Concat(_chunks));
                var bytes = new List<byte>();
                foreach (var chunk in _chunks) bytes.AddRange(chunk as byte[] ?? Encoding.UTF8.GetBytes((string)chunk));
                return new PhpString(bytes.ToArray());
            }
        }
    }
}
