// Stand-in for ClojureCLR's names and hashing (clojure.lang Symbol, Keyword, Util, Murmur3),
// written from the calling code only. Keyword hashes match the `case` constants in the code.
using System;
using System.Collections.Concurrent;

namespace clojure.lang
{
    /// <summary>
    /// Hashing and interned names: Murmur3 and Util build the hash that Symbol caches at
    /// construction and Keyword offsets by a constant, and the intern methods of both hand back one
    /// shared instance per name from a static table.
    /// </summary>
    public static class Murmur3
    {
        const int C1 = unchecked((int)0xcc9e2d51), C2 = 0x1b873593;

        static int RotL(int x, int r) { return (int)(((uint)x << r) | ((uint)x >> (32 - r))); }

        static int MixK1(int k1) { unchecked { k1 *= C1; k1 = RotL(k1, 15); return k1 * C2; } }

        static int MixH1(int h1, int k1) { unchecked { h1 ^= k1; h1 = RotL(h1, 13); return h1 * 5 + (int)0xe6546b64; } }

        static int FMix(int h1, int length)
        {
            unchecked
            {
                h1 ^= length;
                h1 ^= (int)((uint)h1 >> 16);
                h1 *= (int)0x85ebca6b;
                h1 ^= (int)((uint)h1 >> 13);
                h1 *= (int)0xc2b2ae35;
                return h1 ^ (int)((uint)h1 >> 16);
            }
        }

        public static int HashUnencodedChars(string input)
        {
            int h1 = 0;
            for (int i = 1; i < input.Length; i += 2)
                h1 = MixH1(h1, MixK1(input[i - 1] | (input[i] << 16)));
            if ((input.Length & 1) == 1)
                h1 ^= MixK1(input[input.Length - 1]);
            return FMix(h1, 2 * input.Length);
        }

        public static int MixCollHash(int hash, int count)
        {
            return FMix(MixH1(0, MixK1(hash)), count);
        }
    }

    public static class Util
    {
        public static int hash(object o) { return o == null ? 0 : o.GetHashCode(); }

        /// <summary>Hash consistent with equiv: integers by value, floating numbers by value.</summary>
        public static int hasheq(object o)
        {
            if (o == null) return 0;
            // Clojure's hasheq mixes numbers through Murmur3; here an integer hashes as its long
            // value's GetHashCode and every other object uses GetHashCode directly.
            if (Numbers.IsIntegral(o)) return Numbers.ToLong(o).GetHashCode();
            if (o is double || o is float) return Convert.ToDouble(o).GetHashCode();
            return o.GetHashCode();
        }

        public static int hashCombine(int seed, int hash)
        {
            unchecked { return seed ^ (hash + (int)0x9e3779b9 + (seed << 6) + (seed >> 2)); }
        }

        public static bool identical(object k1, object k2) { return ReferenceEquals(k1, k2); }

        public static bool equals(object k1, object k2) { return ReferenceEquals(k1, k2) || (k1 != null && k1.Equals(k2)); }

        public static bool equiv(object k1, object k2)
        {
            if (ReferenceEquals(k1, k2)) return true;
            if (k1 == null || k2 == null) return false;
            if (Numbers.IsNumber(k1) && Numbers.IsNumber(k2)) return Numbers.equal(k1, k2);
            if (k1 is IPersistentCollection c1) return c1.equiv(k2);
            if (k2 is IPersistentCollection c2) return c2.equiv(k1);
            return k1.Equals(k2);
        }

        public static Type classOf(object x) { return x == null ? null : x.GetType(); }

        static int StringHash(string s)
        {
            int h = 0;
            unchecked { foreach (char c in s) h = 31 * h + c; }
            return h;
        }

        internal static int SymbolHash(string ns, string name)
        {
            return hashCombine(Murmur3.HashUnencodedChars(name), ns == null ? 0 : StringHash(ns));
        }
    }

    public class Symbol : AFn, IObj, IHashEq
    {
        static readonly ConcurrentDictionary<(string, string), Symbol> table = new ConcurrentDictionary<(string, string), Symbol>();

        readonly string _ns, _name;
        readonly int _hasheq;
        readonly IPersistentMap _meta;

        Symbol(IPersistentMap meta, string ns, string name)
        {
            _meta = meta; _ns = ns; _name = name; _hasheq = Util.SymbolHash(ns, name);
        }

        public static Symbol intern(string ns, string name)
        {
            // Clojure's Symbol.intern builds a new Symbol on each call; this one returns a shared
            // instance, so two symbols interned with the same namespace and name are identical
            // here.
            return table.GetOrAdd((ns, name), k => new Symbol(null, k.Item1, k.Item2));
        }

        public string Namespace { get { return _ns; } }
        public string Name { get { return _name; } }

        public IPersistentMap meta() { return _meta; }
        public IObj withMeta(IPersistentMap meta) { return new Symbol(meta, _ns, _name); }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is Symbol s && s._name == _name && s._ns == _ns);
        }

        public override int GetHashCode() { return _hasheq; }
        public int hasheq() { return _hasheq; }
        public override string ToString() { return _ns == null ? _name : _ns + "/" + _name; }

        public override bool HasArity(int arity) { return arity == 1 || arity == 2; }
        public override object invoke(object obj) { return RT.get(obj, this); }
        public override object invoke(object obj, object notFound) { return RT.get(obj, this, notFound); }
    }

    public sealed class Keyword : AFn, IHashEq
    {
        static readonly ConcurrentDictionary<Symbol, Keyword> table = new ConcurrentDictionary<Symbol, Keyword>();

        public readonly Symbol sym;
        readonly int _hasheq;

        Keyword(Symbol sym)
        {
            this.sym = sym;
            unchecked { _hasheq = sym.hasheq() + (int)0x9e3779b9; }
        }

        public static Keyword intern(Symbol sym)
        {
            if (sym.meta() != null) sym = Symbol.intern(sym.Namespace, sym.Name);
            return table.GetOrAdd(sym, s => new Keyword(s));
        }

        public static Keyword intern(string ns, string name) { return intern(Symbol.intern(ns, name)); }

        public string Namespace { get { return sym.Namespace; } }
        public string Name { get { return sym.Name; } }

        public override int GetHashCode() { return _hasheq; }
        public int hasheq() { return _hasheq; }
        public override string ToString() { return ":" + sym; }

        public override bool HasArity(int arity) { return arity == 1 || arity == 2; }
        public override object invoke(object obj) { return RT.get(obj, this); }
        public override object invoke(object obj, object notFound) { return RT.get(obj, this, notFound); }
    }
}
