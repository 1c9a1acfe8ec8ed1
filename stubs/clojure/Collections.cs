// Stand-in for ClojureCLR's collection interfaces and persistent collections (clojure.lang
// PersistentList, PersistentVector, PersistentArrayMap, PersistentHashSet, Tuple, LazySeq and
// the chunk types), written from the calling code only. Collections are immutable; an update
// copies. Equality and hashing are by value.
using System;
using System.Collections;
using System.Collections.Generic;

namespace clojure.lang
{
    public interface Seqable { ISeq seq(); }
    public interface Counted { int count(); }
    public interface Sequential { }
    public interface IHashEq { int hasheq(); }
    public interface IMeta { IPersistentMap meta(); }
    public interface IObj : IMeta { IObj withMeta(IPersistentMap meta); }
    public interface IDeref { object deref(); }
    public interface IReference : IMeta
    {
        IPersistentMap alterMeta(IFn alter, ISeq args);
        IPersistentMap resetMeta(IPersistentMap m);
    }

    public interface IPersistentCollection : Seqable, Counted
    {
        IPersistentCollection cons(object o);
        IPersistentCollection empty();
        bool equiv(object o);
    }

    public interface ILookup
    {
        object valAt(object key);
        object valAt(object key, object notFound);
    }

    public interface IMapEntry { object key(); object val(); }

    public interface Associative : IPersistentCollection, ILookup
    {
        bool containsKey(object key);
        IMapEntry entryAt(object key);
        Associative assoc(object key, object val);
    }

    /// <summary>
    /// Clojure's IPersistentMap also declares assocEx, which throws on an existing key. This stub
    /// has no assocEx.
    /// </summary>
    public interface IPersistentMap : Associative
    {
        IPersistentMap without(object key);
    }

    public interface IKVReduce { object kvreduce(IFn f, object init); }

    public interface Indexed : Counted
    {
        object nth(int i);
        object nth(int i, object notFound);
    }

    /// <summary>
    /// Clojure's IPersistentVector also has length() and extends IPersistentStack (peek, pop) and
    /// Reversible. This stub has none of these.
    /// </summary>
    public interface IPersistentVector : Associative, Sequential, Indexed
    {
        IPersistentVector assocN(int i, object val);
        new IPersistentVector cons(object o);
    }

    /// <summary>
    /// Clojure's IPersistentList extends IPersistentStack, which gives it peek and pop. Here it
    /// adds no members.
    /// </summary>
    public interface IPersistentList : Sequential, IPersistentCollection { }

    public interface IPersistentSet : IPersistentCollection
    {
        IPersistentSet disjoin(object key);
        bool contains(object key);
        object get(object key);
    }

    public interface ISeq : IPersistentCollection
    {
        object first();
        ISeq next();
        ISeq more();
        new ISeq cons(object o);
    }

    /// <summary>
    /// Clojure's IChunk also declares reduce(IFn, start). This stub has only dropFirst.
    /// </summary>
    public interface IChunk : Indexed { IChunk dropFirst(); }

    public interface IChunkedSeq : ISeq, Sequential
    {
        IChunk chunkedFirst();
        ISeq chunkedNext();
        ISeq chunkedMore();
    }

    /// <summary>Equality comparer for hashed lookups: Clojure's = and a matching hash.</summary>
    sealed class EquivComparer : IEqualityComparer<object>
    {
        public static readonly EquivComparer Instance = new EquivComparer();
        public new bool Equals(object a, object b) { return Util.equiv(a, b); }
        public int GetHashCode(object o) { return Util.hasheq(o); }
    }

    static class CollHash
    {
        public static int Ordered(IEnumerable items)
        {
            int n = 0, hash = 1;
            unchecked { foreach (object x in items) { hash = 31 * hash + Util.hasheq(x); n++; } }
            return Murmur3.MixCollHash(hash, n);
        }

        public static int Unordered(IEnumerable items)
        {
            int n = 0, hash = 0;
            unchecked { foreach (object x in items) { hash += Util.hasheq(x); n++; } }
            return Murmur3.MixCollHash(hash, n);
        }

        public static bool SeqEquiv(object a, object b)
        {
            if (!(b is Sequential || b is IList) || b is string) return false;
            ISeq s2 = RT.seq(b);
            for (ISeq s = RT.seq(a); s != null; s = s.next(), s2 = s2.next())
                if (s2 == null || !Util.equiv(s.first(), s2.first())) return false;
            return s2 == null;
        }
    }

    public abstract class ASeq : ISeq, IObj, Sequential, IHashEq, IEnumerable
    {
        protected readonly IPersistentMap _meta;
        protected ASeq(IPersistentMap meta) { _meta = meta; }

        public abstract object first();
        public abstract ISeq next();
        public abstract IObj withMeta(IPersistentMap meta);

        public IPersistentMap meta() { return _meta; }
        public virtual ISeq more() { return next() ?? (ISeq)PersistentList.EMPTY; }
        public ISeq seq() { return this; }
        /// <summary>
        /// This shortcuts only at a PersistentList or ArraySeq rest and walks any other seq item by
        /// item. Clojure's ASeq.count stops at any Counted rest. Both give the same number; only
        /// the amount of walking differs.
        /// </summary>
        public virtual int count()
        {
            int i = 1;
            for (ISeq s = next(); s != null; s = s.next(), i++)
                if (s is PersistentList || s is ArraySeq) return i + s.count();
            return i;
        }
        public virtual ISeq cons(object o) { return new Cons(o, this); }
        IPersistentCollection IPersistentCollection.cons(object o) { return cons(o); }
        public IPersistentCollection empty() { return PersistentList.EMPTY; }
        public bool equiv(object o) { return CollHash.SeqEquiv(this, o); }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || equiv(o); }
        public int hasheq() { return CollHash.Ordered(this); }
        public override int GetHashCode() { return hasheq(); }
        public override string ToString() { return RT.printString(this); }

        public IEnumerator GetEnumerator()
        {
            for (ISeq s = this; s != null; s = s.next()) yield return s.first();
        }
    }

    public sealed class Cons : ASeq
    {
        readonly object _first;
        readonly ISeq _more;

        public Cons(object first, ISeq more) : this(null, first, more) { }
        Cons(IPersistentMap meta, object first, ISeq more) : base(meta) { _first = first; _more = more; }

        public override object first() { return _first; }
        public override ISeq next() { return _more == null ? null : _more.seq(); }
        public override ISeq more() { return _more ?? PersistentList.EMPTY; }
        public override IObj withMeta(IPersistentMap meta) { return new Cons(meta, _first, _more); }
    }

    public sealed class PersistentList : ASeq, IPersistentList, Counted
    {
        public static readonly EmptyList EMPTY = new EmptyList(null);

        readonly object _first;
        readonly IPersistentList _rest;
        readonly int _count;

        public PersistentList(object first) : this(null, first, null, 1) { }
        PersistentList(IPersistentMap meta, object first, IPersistentList rest, int count) : base(meta)
        {
            _first = first; _rest = rest; _count = count;
        }

        public static IPersistentList create(IList init)
        {
            IPersistentList ret = EMPTY;
            for (int i = init.Count - 1; i >= 0; i--)
                ret = (IPersistentList)ret.cons(init[i]);
            return ret;
        }

        public override object first() { return _first; }
        public override ISeq next() { return _count == 1 ? null : (ISeq)_rest; }
        public override int count() { return _count; }
        public override ISeq cons(object o) { return new PersistentList(_meta, o, this, _count + 1); }
        public override IObj withMeta(IPersistentMap meta) { return new PersistentList(meta, _first, _rest, _count); }

        public sealed class EmptyList : IPersistentList, ISeq, IObj, Counted, IHashEq, IEnumerable
        {
            readonly IPersistentMap _meta;
            internal EmptyList(IPersistentMap meta) { _meta = meta; }

            public object first() { return null; }
            public ISeq next() { return null; }
            public ISeq more() { return this; }
            public ISeq seq() { return null; }
            public int count() { return 0; }
            public ISeq cons(object o) { return new PersistentList(_meta, o, null, 1); }
            IPersistentCollection IPersistentCollection.cons(object o) { return cons(o); }
            public IPersistentCollection empty() { return this; }
            public bool equiv(object o) { return (o is Sequential || o is IList) && !(o is string) && RT.seq(o) == null; }
            public IPersistentMap meta() { return _meta; }
            public IObj withMeta(IPersistentMap meta) { return new EmptyList(meta); }
            public int hasheq() { return CollHash.Ordered(new object[0]); }
            public override bool Equals(object o) { return equiv(o); }
            public override int GetHashCode() { return hasheq(); }
            public override string ToString() { return "()"; }
            public IEnumerator GetEnumerator() { yield break; }
        }
    }

    /// <summary>A seq over a .NET array (or an array made from any IEnumerable) from an index on.</summary>
    public sealed class ArraySeq : ASeq, Counted, Indexed
    {
        readonly Array _array;
        readonly int _i;

        ArraySeq(IPersistentMap meta, Array array, int i) : base(meta) { _array = array; _i = i; }

        public static ArraySeq create(Array array, int i = 0)
        {
            return array == null || i >= array.Length ? null : new ArraySeq(null, array, i);
        }

        public override object first() { return _array.GetValue(_i); }
        public override ISeq next() { return _i + 1 < _array.Length ? new ArraySeq(null, _array, _i + 1) : null; }
        public override int count() { return _array.Length - _i; }
        public object nth(int i) { return _array.GetValue(_i + i); }
        public object nth(int i, object notFound) { return i >= 0 && i < count() ? nth(i) : notFound; }
        public override IObj withMeta(IPersistentMap meta) { return new ArraySeq(meta, _array, _i); }
    }

    public sealed class ArrayChunk : IChunk
    {
        readonly object[] _array;
        readonly int _off, _end;

        public ArrayChunk(object[] array, int off, int end) { _array = array; _off = off; _end = end; }

        public object nth(int i) { return _array[_off + i]; }
        public object nth(int i, object notFound) { return i >= 0 && i < count() ? nth(i) : notFound; }
        public int count() { return _end - _off; }
        public IChunk dropFirst()
        {
            if (_off == _end) throw new InvalidOperationException("dropFirst of empty chunk");
            return new ArrayChunk(_array, _off + 1, _end);
        }
    }

    public sealed class ChunkBuffer : Counted
    {
        object[] _buffer;
        int _end;

        public ChunkBuffer(int capacity) { _buffer = new object[capacity]; }

        /// <summary>
        /// When the buffer is full, this grows it to twice its length, or to 4 slots if it is
        /// smaller (capacity 32: the 33rd add resizes to 64). Clojure's ChunkBuffer keeps its given
        /// capacity and fails with an index error when more items are added than that.
        /// </summary>
        public void add(object o)
        {
            if (_end == _buffer.Length) Array.Resize(ref _buffer, Math.Max(4, _end * 2));
            _buffer[_end++] = o;
        }

        public IChunk chunk()
        {
            var ret = new ArrayChunk(_buffer, 0, _end);
            _buffer = null;
            return ret;
        }

        public int count() { return _end; }
    }

    public sealed class ChunkedCons : ASeq, IChunkedSeq
    {
        readonly IChunk _chunk;
        readonly ISeq _more;

        public ChunkedCons(IChunk chunk, ISeq more) : this(null, chunk, more) { }
        ChunkedCons(IPersistentMap meta, IChunk chunk, ISeq more) : base(meta) { _chunk = chunk; _more = more; }

        public override object first() { return _chunk.nth(0); }
        public override ISeq next()
        {
            return _chunk.count() > 1 ? new ChunkedCons(_chunk.dropFirst(), _more) : chunkedNext();
        }
        public override ISeq more()
        {
            return _chunk.count() > 1 ? new ChunkedCons(_chunk.dropFirst(), _more) : chunkedMore();
        }
        public IChunk chunkedFirst() { return _chunk; }
        public ISeq chunkedNext() { return chunkedMore().seq(); }
        public ISeq chunkedMore() { return _more ?? PersistentList.EMPTY; }
        public override IObj withMeta(IPersistentMap meta) { return new ChunkedCons(meta, _chunk, _more); }

        /// <summary>Seq of an array's items in chunks of 32, as a vector's seq is.</summary>
        internal static ISeq OfArray(object[] items, int start = 0)
        {
            if (start >= items.Length) return null;
            int end = Math.Min(start + 32, items.Length);
            return new ChunkedCons(new ArrayChunk(items, start, end), end < items.Length ? OfArray(items, end) : null);
        }
    }

    public sealed class LazySeq : ISeq, IObj, Sequential, IHashEq, IEnumerable
    {
        IFn _fn;
        object _sv;
        ISeq _s;
        readonly IPersistentMap _meta;

        public LazySeq(IFn fn) { _fn = fn; }
        LazySeq(IPersistentMap meta, ISeq s) { _meta = meta; _s = s; }

        object sval()
        {
            if (_fn != null)
            {
                _sv = _fn.invoke();
                _fn = null;
            }
            return _sv ?? _s;
        }

        public ISeq seq()
        {
            lock (this)
            {
                sval();
                if (_sv != null)
                {
                    object ls = _sv;
                    _sv = null;
                    while (ls is LazySeq lz) ls = lz.sval();
                    _s = RT.seq(ls);
                }
                return _s;
            }
        }

        public object first() { seq(); return _s == null ? null : _s.first(); }
        public ISeq next() { seq(); return _s == null ? null : _s.next(); }
        public ISeq more() { seq(); return _s == null ? PersistentList.EMPTY : _s.more(); }
        public int count()
        {
            int c = 0;
            for (ISeq s = seq(); s != null; s = s.next()) c++;
            return c;
        }
        public ISeq cons(object o) { return new Cons(o, this); }
        IPersistentCollection IPersistentCollection.cons(object o) { return cons(o); }
        public IPersistentCollection empty() { return PersistentList.EMPTY; }
        public bool equiv(object o)
        {
            ISeq s = seq();
            return s != null ? s.equiv(o) : (o is Sequential || o is IList) && RT.seq(o) == null;
        }
        public IPersistentMap meta() { return _meta; }
        public IObj withMeta(IPersistentMap meta) { return new LazySeq(meta, seq()); }
        public int hasheq() { return CollHash.Ordered(this); }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || equiv(o); }
        public override int GetHashCode() { return hasheq(); }
        public override string ToString() { return RT.printString(this); }
        public IEnumerator GetEnumerator()
        {
            for (ISeq s = seq(); s != null; s = s.next()) yield return s.first();
        }
    }

    /// <summary>
    /// All items sit in one flat array, so each cons or assocN copies the whole array. A cons onto
    /// n items allocates n+1 slots. Clojure's PersistentVector is a 32-way tree with a tail that
    /// shares structure between versions.
    /// </summary>
    public class PersistentVector : AFn, IPersistentVector, IObj, IHashEq, IEnumerable
    {
        public static readonly PersistentVector EMPTY = new PersistentVector(null, new object[0]);

        internal readonly object[] _items;
        readonly IPersistentMap _meta;

        internal PersistentVector(IPersistentMap meta, object[] items) { _meta = meta; _items = items; }

        /// <summary>A vector of the given items (the array is copied).</summary>
        public static PersistentVector create(params object[] items)
        {
            return items == null || items.Length == 0 ? EMPTY : new PersistentVector(null, (object[])items.Clone());
        }

        internal static PersistentVector adopt(object[] items) { return items.Length == 0 ? EMPTY : new PersistentVector(null, items); }

        public int count() { return _items.Length; }
        public object nth(int i)
        {
            if (i < 0 || i >= _items.Length) throw new ArgumentOutOfRangeException("i", "Index " + i + " out of bounds for length " + _items.Length);
            return _items[i];
        }
        public object nth(int i, object notFound) { return i >= 0 && i < _items.Length ? _items[i] : notFound; }

        public IPersistentVector assocN(int i, object val)
        {
            if (i == _items.Length) return cons(val);
            object[] a = (object[])_items.Clone();
            a[i] = val;
            return new PersistentVector(_meta, a);
        }

        public IPersistentVector cons(object o)
        {
            object[] a = new object[_items.Length + 1];
            Array.Copy(_items, a, _items.Length);
            a[_items.Length] = o;
            return new PersistentVector(_meta, a);
        }
        IPersistentCollection IPersistentCollection.cons(object o) { return cons(o); }

        public IPersistentCollection empty() { return (IPersistentCollection)EMPTY.withMeta(_meta); }

        static bool IndexOf(object key, out int i)
        {
            i = -1;
            if (!Numbers.IsIntegral(key)) return false;
            i = (int)Numbers.ToLong(key);
            return true;
        }

        public bool containsKey(object key) { int i; return IndexOf(key, out i) && i >= 0 && i < _items.Length; }
        public IMapEntry entryAt(object key) { int i; return containsKey(key) && IndexOf(key, out i) ? new MapEntry(key, _items[i]) : null; }
        public Associative assoc(object key, object val)
        {
            int i;
            if (!IndexOf(key, out i)) throw new ArgumentException("Key must be integer");
            return assocN(i, val);
        }
        public object valAt(object key) { return valAt(key, null); }
        public object valAt(object key, object notFound) { int i; return IndexOf(key, out i) ? nth(i, notFound) : notFound; }

        public ISeq seq() { return ChunkedCons.OfArray(_items); }
        public bool equiv(object o) { return ReferenceEquals(this, o) || CollHash.SeqEquiv(this, o); }
        public override bool Equals(object o) { return equiv(o); }
        public int hasheq() { return CollHash.Ordered(_items); }
        public override int GetHashCode() { return hasheq(); }
        public IPersistentMap meta() { return _meta; }
        public IObj withMeta(IPersistentMap meta) { return new PersistentVector(meta, _items); }
        public override string ToString() { return RT.printString(this); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        public override bool HasArity(int arity) { return arity == 1; }
        public override object invoke(object i) { return nth(RT.intCast(i)); }
    }

    public sealed class MapEntry : PersistentVector, IMapEntry
    {
        public MapEntry(object key, object val) : base(null, new[] { key, val }) { }
        public object key() { return _items[0]; }
        public object val() { return _items[1]; }
    }

    /// <summary>Tuples are small vectors.</summary>
    public static class Tuple
    {
        public static IPersistentVector create(params object[] items) { return PersistentVector.create(items); }
    }

    /// <summary>Insertion-ordered map: keys and values in one array, with a hash index once it grows.</summary>
    public sealed class PersistentArrayMap : AFn, IPersistentMap, IObj, IKVReduce, IHashEq, IEnumerable
    {
        public static readonly PersistentArrayMap EMPTY = new PersistentArrayMap(null, new object[0]);

        readonly object[] _kvs;
        readonly IPersistentMap _meta;
        Dictionary<object, int> _index;

        PersistentArrayMap(IPersistentMap meta, object[] kvs) { _meta = meta; _kvs = kvs; }

        /// <summary>Keys assumed distinct.</summary>
        public static PersistentArrayMap create(object[] kvs)
        {
            return kvs == null || kvs.Length == 0 ? EMPTY : new PersistentArrayMap(null, (object[])kvs.Clone());
        }

        /// <summary>Later duplicates replace the value of the first.</summary>
        public static PersistentArrayMap createAsIfByAssoc(object[] kvs)
        {
            if (kvs == null) return EMPTY;
            if ((kvs.Length & 1) == 1) throw new ArgumentException("No value supplied for key: " + RT.printString(kvs[kvs.Length - 1]));
            IPersistentMap m = EMPTY;
            for (int i = 0; i < kvs.Length; i += 2) m = (IPersistentMap)m.assoc(kvs[i], kvs[i + 1]);
            return (PersistentArrayMap)m;
        }

        int indexOf(object key)
        {
            int n = _kvs.Length;
            // Maps of up to 8 entries (16 slots) are scanned. The scan checks by reference first,
            // which is the only check a keyword key gets, then by equiv. Larger maps build a
            // Dictionary index on the first lookup and cache it on this instance. Clojure's array
            // maps do not grow past this size through assoc, so they never take this path.
            if (n <= 16)
            {
                for (int i = 0; i < n; i += 2) if (ReferenceEquals(_kvs[i], key)) return i;
                if (key is Keyword) return -1;
                for (int i = 0; i < n; i += 2) if (Util.equiv(_kvs[i], key)) return i;
                return -1;
            }
            var index = _index;
            if (index == null)
            {
                index = new Dictionary<object, int>(n / 2, EquivComparer.Instance);
                for (int i = 0; i < n; i += 2) index[_kvs[i] ?? NullKey] = i;
                _index = index;
            }
            int j;
            return index.TryGetValue(key ?? NullKey, out j) ? j : -1;
        }

        static readonly object NullKey = new object();

        public int count() { return _kvs.Length / 2; }
        public bool containsKey(object key) { return indexOf(key) >= 0; }
        public IMapEntry entryAt(object key) { int i = indexOf(key); return i >= 0 ? new MapEntry(_kvs[i], _kvs[i + 1]) : null; }
        public object valAt(object key) { return valAt(key, null); }
        public object valAt(object key, object notFound) { int i = indexOf(key); return i >= 0 ? _kvs[i + 1] : notFound; }

        /// <summary>
        /// This never changes type. A ninth or later new key is simply appended. Clojure's
        /// PersistentArrayMap.assoc instead returns a PersistentHashMap once the array already
        /// holds 8 entries.
        /// </summary>
        public Associative assoc(object key, object val)
        {
            int i = indexOf(key);
            object[] a;
            if (i >= 0)
            {
                if (ReferenceEquals(_kvs[i + 1], val)) return this;
                a = (object[])_kvs.Clone();
                a[i + 1] = val;
            }
            else
            {
                a = new object[_kvs.Length + 2];
                Array.Copy(_kvs, a, _kvs.Length);
                a[_kvs.Length] = key;
                a[_kvs.Length + 1] = val;
            }
            return new PersistentArrayMap(_meta, a);
        }

        public IPersistentMap without(object key)
        {
            int i = indexOf(key);
            if (i < 0) return this;
            object[] a = new object[_kvs.Length - 2];
            Array.Copy(_kvs, a, i);
            Array.Copy(_kvs, i + 2, a, i, _kvs.Length - i - 2);
            return new PersistentArrayMap(_meta, a);
        }

        public IPersistentCollection cons(object o)
        {
            if (o is IMapEntry e) return assoc(e.key(), e.val());
            if (o is IPersistentVector v)
            {
                if (v.count() != 2) throw new ArgumentException("Vector arg to map conj must be a pair");
                return assoc(v.nth(0), v.nth(1));
            }
            if (o is DictionaryEntry de) return assoc(de.Key, de.Value);
            Associative ret = this;
            for (ISeq s = RT.seq(o); s != null; s = s.next())
            {
                var me = (IMapEntry)s.first();
                ret = ret.assoc(me.key(), me.val());
            }
            return ret;
        }

        public IPersistentCollection empty() { return (IPersistentCollection)EMPTY.withMeta(_meta); }

        IEnumerable<MapEntry> Entries()
        {
            for (int i = 0; i < _kvs.Length; i += 2) yield return new MapEntry(_kvs[i], _kvs[i + 1]);
        }

        public ISeq seq() { return _kvs.Length == 0 ? null : ArraySeq.create(new List<MapEntry>(Entries()).ToArray()); }

        public object kvreduce(IFn f, object init)
        {
            for (int i = 0; i < _kvs.Length; i += 2) init = f.invoke(init, _kvs[i], _kvs[i + 1]);
            return init;
        }

        public bool equiv(object o)
        {
            if (ReferenceEquals(this, o)) return true;
            if (!(o is IPersistentMap m) || m.count() != count()) return false;
            for (int i = 0; i < _kvs.Length; i += 2)
            {
                IMapEntry e = m.entryAt(_kvs[i]);
                if (e == null || !Util.equiv(_kvs[i + 1], e.val())) return false;
            }
            return true;
        }

        public override bool Equals(object o) { return equiv(o); }
        public int hasheq()
        {
            int h = 0;
            unchecked { for (int i = 0; i < _kvs.Length; i += 2) h += Util.hasheq(_kvs[i]) ^ Util.hasheq(_kvs[i + 1]); }
            return Murmur3.MixCollHash(h, count());
        }
        public override int GetHashCode() { return hasheq(); }
        public IPersistentMap meta() { return _meta; }
        public IObj withMeta(IPersistentMap meta) { return new PersistentArrayMap(meta, _kvs); }
        public override string ToString() { return RT.printString(this); }
        public IEnumerator GetEnumerator() { return Entries().GetEnumerator(); }

        public override bool HasArity(int arity) { return arity == 1 || arity == 2; }
        public override object invoke(object key) { return valAt(key); }
        public override object invoke(object key, object notFound) { return valAt(key, notFound); }
    }

    /// <summary>
    /// Items are kept in a plain array in the order they were added, so seq and enumeration return
    /// that order, and each cons or disjoin copies the array. Clojure's PersistentHashSet is backed
    /// by a hash trie whose order follows the hashes.
    /// </summary>
    public sealed class PersistentHashSet : AFn, IPersistentSet, IObj, IHashEq, IEnumerable
    {
        public static readonly PersistentHashSet EMPTY = new PersistentHashSet(null, new object[0]);

        readonly object[] _items;
        readonly IPersistentMap _meta;
        HashSet<object> _index;

        PersistentHashSet(IPersistentMap meta, object[] items) { _meta = meta; _items = items; }

        HashSet<object> Index()
        {
            if (_index == null)
            {
                var ix = new HashSet<object>(EquivComparer.Instance);
                foreach (object o in _items) ix.Add(o ?? NullItem);
                _index = ix;
            }
            return _index;
        }

        static readonly object NullItem = new object();

        public bool contains(object key) { return Index().Contains(key ?? NullItem); }
        public object get(object key)
        {
            foreach (object o in _items) if (Util.equiv(o, key)) return o;
            return null;
        }
        public int count() { return _items.Length; }

        public IPersistentCollection cons(object o)
        {
            if (contains(o)) return this;
            object[] a = new object[_items.Length + 1];
            Array.Copy(_items, a, _items.Length);
            a[_items.Length] = o;
            return new PersistentHashSet(_meta, a);
        }

        public IPersistentSet disjoin(object key)
        {
            if (!contains(key)) return this;
            var l = new List<object>(_items);
            l.RemoveAt(l.FindIndex(x => Util.equiv(x, key)));
            return new PersistentHashSet(_meta, l.ToArray());
        }

        public IPersistentCollection empty() { return (IPersistentCollection)EMPTY.withMeta(_meta); }
        public ISeq seq() { return ArraySeq.create(_items); }
        public bool equiv(object o)
        {
            if (!(o is IPersistentSet s) || s.count() != count()) return false;
            foreach (object x in _items) if (!s.contains(x)) return false;
            return true;
        }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || equiv(o); }
        public int hasheq() { return CollHash.Unordered(_items); }
        public override int GetHashCode() { return hasheq(); }
        public IPersistentMap meta() { return _meta; }
        public IObj withMeta(IPersistentMap meta) { return new PersistentHashSet(meta, _items); }
        public override string ToString() { return RT.printString(this); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        public override bool HasArity(int arity) { return arity == 1 || arity == 2; }
        public override object invoke(object key) { return contains(key) ? get(key) : null; }
        public override object invoke(object key, object notFound) { return contains(key) ? get(key) : notFound; }
    }
}
