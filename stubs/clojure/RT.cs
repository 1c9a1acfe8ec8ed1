// Stand-in for ClojureCLR's runtime helpers (clojure.lang RT, Numbers, Reflector,
// KeywordLookupSite), written from the calling code only.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace clojure.lang
{
    /// <summary>
    /// Runtime helpers over persistent collections and boxed numbers: RT dispatches seq, get, nth,
    /// count, casts and printing on the runtime type of its argument, Numbers picks long or double
    /// arithmetic for each pair of operands, Reflector reads and writes public members by name, and
    /// KeywordLookupSite answers keyword lookups through RT.get. The first use of RT runs
    /// ClojureCore.Install from its static constructor.
    /// </summary>
    public static class RT
    {
        public static readonly Namespace CLOJURE_NS = Namespace.findOrCreate(Symbol.intern(null, "clojure.core"));
        public static readonly Var CURRENT_NS = Var.intern(CLOJURE_NS, Symbol.intern(null, "*ns*"), CLOJURE_NS);

        static RT()
        {
            ClojureCore.Install();
        }

        public static Var var(string ns, string name)
        {
            return Var.intern(Namespace.findOrCreate(Symbol.intern(null, ns)), Symbol.intern(null, name));
        }

        public static Keyword keyword(string ns, string name) { return Keyword.intern(ns, name); }

        // ---- collections -------------------------------------------------------------------

        public static IPersistentMap map(params object[] init)
        {
            return init == null || init.Length == 0 ? PersistentArrayMap.EMPTY : PersistentArrayMap.createAsIfByAssoc(init);
        }

        public static IPersistentMap mapUniqueKeys(params object[] init) { return PersistentArrayMap.create(init); }

        public static IPersistentVector vector(params object[] init) { return PersistentVector.create(init); }

        public static ISeq list(params object[] items) { return (ISeq)PersistentList.create(items ?? new object[0]); }

        public static ISeq seq(object coll)
        {
            if (coll == null) return null;
            if (coll is ASeq a) return a;
            if (coll is Seqable s) return s.seq();
            if (coll is string str) return ArraySeq.create(str.ToCharArray());
            if (coll is Array arr) return ArraySeq.create(arr);
            if (coll is IEnumerable e) return ArraySeq.create(e.Cast<object>().ToArray());
            throw new ArgumentException("Don't know how to create ISeq from: " + coll.GetType().FullName);
        }

        public static object first(object x) { ISeq s = seq(x); return s == null ? null : s.first(); }
        public static ISeq more(object x) { ISeq s = seq(x); return s == null ? PersistentList.EMPTY : s.more(); }

        public static ISeq cons(object x, object coll)
        {
            if (coll == null) return new PersistentList(x);
            if (coll is ISeq s) return new Cons(x, s);
            return new Cons(x, seq(coll));
        }

        public static IPersistentCollection conj(IPersistentCollection coll, object x)
        {
            return coll == null ? new PersistentList(x) : coll.cons(x);
        }

        public static Associative assoc(object coll, object key, object val)
        {
            return ((Associative)coll ?? PersistentArrayMap.EMPTY).assoc(key, val);
        }

        public static object dissoc(object coll, object key) { return coll == null ? null : ((IPersistentMap)coll).without(key); }

        public static object[] toArray(object coll)
        {
            if (coll == null) return new object[0];
            if (coll is object[] a) return a;
            var l = new List<object>();
            for (ISeq s = seq(coll); s != null; s = s.next()) l.Add(s.first());
            return l.ToArray();
        }

        public static int count(object o)
        {
            if (o == null) return 0;
            if (o is Counted c) return c.count();
            if (o is string s) return s.Length;
            if (o is ICollection ic) return ic.Count;
            if (o is IEnumerable e) { int n = 0; foreach (object x in e) n++; return n; }
            throw new InvalidOperationException("count not supported on this type: " + o.GetType().Name);
        }

        public static object nth(object coll, int n)
        {
            if (coll == null) return null;
            if (coll is Indexed ix) return ix.nth(n);
            if (coll is string s) return s[n];
            if (coll is IList l) return l[n];
            if (coll is IMapEntry e) { if (n == 0) return e.key(); if (n == 1) return e.val(); throw new ArgumentOutOfRangeException("n"); }
            if (coll is Sequential || coll is ISeq)
            {
                ISeq sq = seq(coll);
                for (int i = 0; i <= n && sq != null; i++, sq = sq.next())
                    if (i == n) return sq.first();
                throw new ArgumentOutOfRangeException("n");
            }
            throw new InvalidOperationException("nth not supported on this type: " + coll.GetType().Name);
        }

        public static object nth(object coll, int n, object notFound)
        {
            if (coll == null) return notFound;
            if (n < 0) return notFound;
            if (coll is Indexed ix) return ix.nth(n, notFound);
            if (coll is string s) return n < s.Length ? (object)s[n] : notFound;
            if (coll is IList l) return n < l.Count ? l[n] : notFound;
            if (coll is Sequential || coll is ISeq)
            {
                ISeq sq = seq(coll);
                for (int i = 0; i <= n && sq != null; i++, sq = sq.next())
                    if (i == n) return sq.first();
                return notFound;
            }
            return nth(coll, n);
        }

        public static object get(object coll, object key) { return get(coll, key, null); }

        public static object get(object coll, object key, object notFound)
        {
            if (coll == null) return notFound;
            if (coll is ILookup l) return l.valAt(key, notFound);
            if (coll is IPersistentSet set) return set.contains(key) ? set.get(key) : notFound;
            if (coll is IDictionary d) return key != null && d.Contains(key) ? d[key] : notFound;
            if (Numbers.IsIntegral(key) && (coll is string || coll is IList))
            {
                long n = Numbers.ToLong(key);
                int c = count(coll);
                return n >= 0 && n < c ? nth(coll, (int)n) : notFound;
            }
            return notFound;
        }

        // ---- casts -------------------------------------------------------------------------

        public static int intCast(object x)
        {
            if (x is int i) return i;
            if (x is double d) return intCast(d);
            if (x is float f) return intCast((double)f);
            if (x is char c) return c;
            return intCast(Numbers.ToLong(x));
        }
        public static int intCast(int x) { return x; }
        public static int intCast(long x) { return checked((int)x); }
        public static int intCast(double x) { return checked((int)x); }
        public static int intCast(float x) { return checked((int)x); }

        public static float floatCast(object x) { return (float)Numbers.ToDouble(x); }
        public static float floatCast(long x) { return x; }
        /// <summary>
        /// Clojure's floatCast rejects a double beyond the float range; this cast gives an infinity
        /// instead, so 1e40 becomes positive infinity.
        /// </summary>
        public static float floatCast(double x) { return (float)x; }
        public static float floatCast(float x) { return x; }

        public static byte byteCast(object x)
        {
            // Clojure's byteCast throws for a value out of byte range; this one wraps, so 300
            // gives 44 and 2.9 gives 2.
            return x is double || x is float ? unchecked((byte)(long)Numbers.ToDouble(x)) : unchecked((byte)Numbers.ToLong(x));
        }

        public static bool booleanCast(object x) { return x is bool b ? b : x != null; }

        // ---- classes -----------------------------------------------------------------------

        static readonly ConcurrentDictionary<string, Type> classes = new ConcurrentDictionary<string, Type>();

        /// <summary>The type of that full name in any loaded assembly, or null.</summary>
        public static Type classForName(string name)
        {
            if (name == null) return null;
            Type t;
            if (classes.TryGetValue(name, out t)) return t;
            t = Type.GetType(name, false);
            if (t == null)
            {
                var asms = new List<Assembly> { typeof(RT).Assembly };
                if (Assembly.GetEntryAssembly() != null) asms.Add(Assembly.GetEntryAssembly());
                asms.AddRange(AppDomain.CurrentDomain.GetAssemblies());
                foreach (Assembly a in asms)
                    if ((t = a.GetType(name, false)) != null) break;
            }
            if (t != null) classes[name] = t;
            return t;
        }

        public static Type classForNameE(string name)
        {
            Type t = classForName(name);
            if (t == null) throw new TypeLoadException("Unable to find type: " + name);
            return t;
        }

        // ---- printing ----------------------------------------------------------------------

        /// <summary>What (pr-str x) gives.</summary>
        public static string printString(object x) { var sb = new StringBuilder(); print(x, sb); return sb.ToString(); }

        /// <summary>What (str x) gives for one argument.</summary>
        public static string printToString(object x)
        {
            if (x == null) return "";
            if (x is string s) return s;
            if (x is char c) return c.ToString();
            return printString(x);
        }

        static void print(object x, StringBuilder sb)
        {
            switch (x)
            {
                case null: sb.Append("nil"); return;
                // Clojure also escapes newline, tab and other control characters in a printed
                // string; here only backslash and double quote are escaped.
                case string s: sb.Append('"').Append(s.Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"'); return;
                // Clojure prints named characters as \newline, \space, \tab and so on; this prints
                // a backslash followed by the raw character.
                case char c: sb.Append("\\" + c); return;
                case bool b: sb.Append(b ? "true" : "false"); return;
                case double d: sb.Append(FormatNumber(d, d.ToString("R", CultureInfo.InvariantCulture))); return;
                case float f: sb.Append(FormatNumber(f, f.ToString("R", CultureInfo.InvariantCulture))); return;
                case Var v: sb.Append(v.ToString()); return;
                case Type t: sb.Append(t.FullName); return;
                case IPersistentMap m:
                    sb.Append('{');
                    bool firstEntry = true;
                    for (ISeq es = m.seq(); es != null; es = es.next())
                    {
                        if (!firstEntry) sb.Append(", ");
                        firstEntry = false;
                        var e = (IMapEntry)es.first();
                        print(e.key(), sb); sb.Append(' '); print(e.val(), sb);
                    }
                    sb.Append('}');
                    return;
                case IPersistentVector vec: PrintSeq(vec.seq(), "[", "]", sb); return;
                case IPersistentSet set: PrintSeq(set.seq(), "#{", "}", sb); return;
                case ISeq sq: PrintSeq(sq.seq(), "(", ")", sb); return;
                case IFormattable fm: sb.Append(fm.ToString(null, CultureInfo.InvariantCulture)); return;
                // Clojure prints an object that has no print method of its own in an #object[...]
                // form; here it is just its ToString.
                default: sb.Append(x.ToString()); return;
            }
        }

        static void PrintSeq(ISeq s, string open, string close, StringBuilder sb)
        {
            sb.Append(open);
            for (bool first = true; s != null; s = s.next(), first = false)
            {
                if (!first) sb.Append(' ');
                print(s.first(), sb);
            }
            sb.Append(close);
        }

        static string FormatNumber(double d, string s)
        {
            // Clojure prints these as ##NaN, ##Inf and ##-Inf; here they come out as NaN, Infinity
            // and -Infinity.
            if (double.IsNaN(d)) return "NaN";
            if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
            return s.IndexOf('.') < 0 && s.IndexOf('E') < 0 ? s + ".0" : s;
        }
    }

    /// <summary>Clojure numerics over boxed numbers: integers compute as long, anything floating as double.</summary>
    public static class Numbers
    {
        public static bool IsIntegral(object x)
        {
            return x is long || x is int || x is short || x is byte || x is sbyte || x is ushort || x is uint || x is ulong;
        }

        public static bool IsNumber(object x) { return IsIntegral(x) || x is double || x is float || x is decimal; }

        public static long ToLong(object x)
        {
            switch (x)
            {
                case long l: return l;
                case int i: return i;
                case double d: return (long)d;
                case float f: return (long)f;
                case null: throw new NullReferenceException("Expected a number, got nil");
                default: return Convert.ToInt64(x, CultureInfo.InvariantCulture);
            }
        }

        public static double ToDouble(object x)
        {
            switch (x)
            {
                case double d: return d;
                case float f: return f;
                case long l: return l;
                case int i: return i;
                case null: throw new NullReferenceException("Expected a number, got nil");
                default: return Convert.ToDouble(x, CultureInfo.InvariantCulture);
            }
        }

        static bool Floating(object x, object y) { return !IsIntegral(x) || !IsIntegral(y); }

        public static long add(long x, long y) { return checked(x + y); }
        public static object add(object x, object y) { return Floating(x, y) ? (object)(ToDouble(x) + ToDouble(y)) : checked(ToLong(x) + ToLong(y)); }
        public static object minus(object x, long y) { return minus(x, (object)y); }
        public static object minus(object x, object y) { return Floating(x, y) ? (object)(ToDouble(x) - ToDouble(y)) : checked(ToLong(x) - ToLong(y)); }
        public static object minus(object x) { return IsIntegral(x) ? (object)checked(-ToLong(x)) : -ToDouble(x); }
        public static object multiply(object x, object y) { return Floating(x, y) ? (object)(ToDouble(x) * ToDouble(y)) : checked(ToLong(x) * ToLong(y)); }

        /// <summary>Integers that divide evenly stay integers; other quotients are doubles.</summary>
        public static object divide(object x, object y)
        {
            if (!Floating(x, y))
            {
                long a = ToLong(x), b = ToLong(y);
                if (b == 0) throw new DivideByZeroException("Divide by zero");
                if (a % b == 0) return a / b;
            }
            // Clojure returns a Ratio when integers don't divide evenly; here 1 / 2 gives the
            // double 0.5, while 6 / 3 stays the long 2.
            return ToDouble(x) / ToDouble(y);
        }

        public static bool lt(object x, object y) { return Floating(x, y) ? ToDouble(x) < ToDouble(y) : ToLong(x) < ToLong(y); }
        public static bool lte(object x, object y) { return Floating(x, y) ? ToDouble(x) <= ToDouble(y) : ToLong(x) <= ToLong(y); }
        public static bool equiv(object x, object y) { return Floating(x, y) ? ToDouble(x) == ToDouble(y) : ToLong(x) == ToLong(y); }

        /// <summary>Clojure's = on numbers: equal value in the same category (integer or floating).</summary>
        public static bool equal(object x, object y) { return IsIntegral(x) == IsIntegral(y) && equiv(x, y); }
    }

    public static class Reflector
    {
        const BindingFlags Instance = BindingFlags.Public | BindingFlags.Instance;

        public static object GetInstanceFieldOrProperty(object target, string fieldName)
        {
            Type t = target.GetType();
            FieldInfo f = t.GetField(fieldName, Instance);
            if (f != null) return f.GetValue(target);
            PropertyInfo p = t.GetProperty(fieldName, Instance);
            if (p != null) return p.GetValue(target);
            MethodInfo m = t.GetMethod(fieldName, Instance, null, Type.EmptyTypes, null);
            if (m != null) return m.Invoke(target, null);
            throw new MissingMemberException(t.FullName, fieldName);
        }

        public static object SetInstanceFieldOrProperty(object target, string fieldName, object val)
        {
            Type t = target.GetType();
            FieldInfo f = t.GetField(fieldName, Instance);
            if (f != null) { f.SetValue(target, ConvertTo(val, f.FieldType)); return val; }
            PropertyInfo p = t.GetProperty(fieldName, Instance);
            if (p != null) { p.SetValue(target, ConvertTo(val, p.PropertyType)); return val; }
            throw new MissingMemberException(t.FullName, fieldName);
        }

        /// <summary>Clojure's argument conversions: numbers to the wanted numeric type, seqs to arrays.</summary>
        public static object ConvertTo(object val, Type t)
        {
            if (val == null || t.IsInstanceOfType(val)) return val;
            if (Numbers.IsNumber(val) && (t.IsPrimitive || t == typeof(decimal)) && t != typeof(bool) && t != typeof(char))
                return Convert.ChangeType((val is double || val is float) && t != typeof(double) && t != typeof(float)
                    ? Math.Truncate(Numbers.ToDouble(val)) : val, t, CultureInfo.InvariantCulture);
            if (t.IsEnum && Numbers.IsIntegral(val)) return Enum.ToObject(t, Numbers.ToLong(val));
            if (t.IsArray && (val is Seqable || val is IEnumerable) && !(val is string))
            {
                object[] items = RT.toArray(val);
                Array a = Array.CreateInstance(t.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) a.SetValue(ConvertTo(items[i], t.GetElementType()), i);
                return a;
            }
            return val;
        }
    }

    public interface ILookupThunk { object get(object target); }

    public interface ILookupSite { ILookupThunk fault(object target); }

    /// <summary>
    /// A keyword lookup (:k m) site. It serves any map-like target through RT.get, so it never
    /// hands itself back as the "cannot serve" sentinel; fault returns the site itself.
    /// </summary>
    public sealed class KeywordLookupSite : ILookupSite, ILookupThunk
    {
        readonly Keyword k;

        public KeywordLookupSite(Keyword k) { this.k = k; }

        public ILookupThunk fault(object target) { return this; }

        public object get(object target) { return RT.get(target, k); }
    }
}
