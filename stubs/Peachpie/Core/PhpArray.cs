// Stand-in for PeachPie's runtime (Pchp.Core): PHP's ordered arrays with int and string keys.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pchp.Core
{
    /// <summary>An array key, an int or a string.</summary>
    public readonly struct IntStringKey : IEquatable<IntStringKey>
    {
        readonly long _int;
        readonly string _string;

        public IntStringKey(long key) { _int = key; _string = null; }
        public IntStringKey(string key) { _int = 0; _string = key; }

        public bool IsString => _string != null;
        public long Integer => _int;
        public string String => _string;

        public static implicit operator IntStringKey(long key) => new IntStringKey(key);
        public static implicit operator IntStringKey(string key) => new IntStringKey(key);

        /// <summary>PHP's key of a value: a decimal integer string becomes an int.</summary>
        public static IntStringKey FromValue(PhpValue value)
        {
            if (value.IsString)
            {
                var s = value.ToString(null);
                return long.TryParse(s, out long l) && l.ToString() == s ? new IntStringKey(l) : new IntStringKey(s);
            }
            return value.TypeCode == PhpTypeCode.Null ? new IntStringKey("") : new IntStringKey(value.ToLong());
        }

        public bool Equals(IntStringKey other) => _string == other._string && _int == other._int;
        public override bool Equals(object obj) => obj is IntStringKey k && Equals(k);
        public override int GetHashCode() => _string?.GetHashCode() ?? _int.GetHashCode();
        public override string ToString() => _string ?? _int.ToString();
    }

    public static class CommonPhpArrayKeys
    {
        public static readonly IntStringKey key = new IntStringKey("key");
        public static readonly IntStringKey name = new IntStringKey("name");
        public static readonly IntStringKey type = new IntStringKey("type");
    }

    /// <summary>Enumerates an array in a <c>foreach</c>.</summary>
    public interface IPhpEnumerator : IEnumerator<KeyValuePair<IntStringKey, PhpValue>>
    {
        PhpValue CurrentValue { get; }
    }

    /// <summary>The ordered hash table under PHP arrays.</summary>
    public class PhpHashtable : IEnumerable<KeyValuePair<IntStringKey, PhpValue>>
    {
        readonly OrderedDictionary<IntStringKey, PhpValue> _items;
        long _nextIndex;

        public PhpHashtable() { _items = new OrderedDictionary<IntStringKey, PhpValue>(); }
        public PhpHashtable(int capacity) { _items = new OrderedDictionary<IntStringKey, PhpValue>(capacity); }

        public int Count => _items.Count;

        public PhpValue this[IntStringKey key]
        {
            get => _items.TryGetValue(key, out var value) ? value : PhpValue.Null;
            set => Add(key, value);
        }

        public void Add(IntStringKey key, PhpValue value)
        {
            _items[key] = value;
            if (!key.IsString && key.Integer >= _nextIndex) _nextIndex = key.Integer + 1;
        }

        public bool TryGetValue(IntStringKey key, out PhpValue value) => _items.TryGetValue(key, out value);

        public void AddValue(PhpValue value) => Add(new IntStringKey(_nextIndex), value);

        public IEnumerable<PhpValue> Values => _items.Values;

        public IEnumerator<KeyValuePair<IntStringKey, PhpValue>> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A PHP array.</summary>
    public class PhpArray : PhpHashtable
    {
        public PhpArray() { }
        public PhpArray(int capacity) : base(capacity) { }

        /// <summary>An empty array, for arguments that are only read.</summary>
        public static readonly PhpArray Empty = new PhpArray();

        public static PhpArray NewEmpty() => new PhpArray();

        public static PhpArray New(params PhpValue[] values)
        {
            var array = new PhpArray(values.Length);
            foreach (var value in values) array.AddValue(value);
            return array;
        }

        public PhpArray DeepCopy()
        {
            var copy = new PhpArray(Count);
            foreach (var item in this) copy.Add(item.Key, item.Value.DeepCopy());
            return copy;
        }

        public void SetItemValue(IntStringKey key, PhpValue value) => Add(key, value);

        /// <summary>The array under the key, made there when missing.</summary>
        public PhpArray EnsureItemArray(IntStringKey key)
        {
            if (this[key].Object is PhpArray array) return array;
            array = new PhpArray();
            Add(key, array);
            return array;
        }

        /// <summary>
        /// aliasedValues is ignored here, and the loop walks a copy of the pairs, so a foreach by
        /// reference cannot change the array's values, where PeachPie hands out aliases to them.
        /// </summary>
        public IPhpEnumerator GetForeachEnumerator(bool aliasedValues) => new Enumerator(new List<KeyValuePair<IntStringKey, PhpValue>>(this));

        sealed class Enumerator : IPhpEnumerator
        {
            readonly List<KeyValuePair<IntStringKey, PhpValue>> _items;
            int _index = -1;

            public Enumerator(List<KeyValuePair<IntStringKey, PhpValue>> items) { _items = items; }

            public KeyValuePair<IntStringKey, PhpValue> Current => _items[_index];
            object IEnumerator.Current => Current;
            public PhpValue CurrentValue => Current.Value;
            public bool MoveNext() => ++_index < _items.Count;
            public void Reset() => _index = -1;
            public void Dispose() { }
        }
    }
}
