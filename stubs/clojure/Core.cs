// Stand-in for the clojure.core functions the code resolves with RT.var, and for ClojureCLR's
// library loading (require/use find a namespace's loader class by its
// [Description("{:clojure-namespace NS}")] attribute and run its Initialize once).
// Written from the calling code only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace clojure.lang
{
    static class ClojureCore
    {
        static Keyword K(string name) { return Keyword.intern(null, name); }

        static readonly Keyword VarKey = K("var"),
            MethodBuildersKey = K("method-builders"), ProtocolKey = K("protocol"), AsKey = K("as"), ReferKey = K("refer"),
            OnlyKey = K("only"), ExcludeKey = K("exclude"), RenameKey = K("rename"), AllKey = K("all"), ReloadKey = K("reload"),
            ReloadAllKey = K("reload-all");

        internal static Var LoadedLibs;

        static void Def(string name, Func<object[], object> f) { RT.var("clojure.core", name).bindRoot(new CoreFn(name, f)); }

        static IFn F(object f) { return (IFn)f; }
        static ISeq Rest(object[] a, int from) { return ArraySeq.create(a, from); }
        static object Call(IFn f, object[] args) { return AFn.applyToHelper(f, ArraySeq.create(args)); }
        static bool Truthy(object x) { return RT.booleanCast(x); }
        internal static LazySeq Lazy(Func<object> body) { return new LazySeq(new CoreFn("fn", a => body())); }

        internal static void Install()
        {
            LoadedLibs = RT.var("clojure.core", "*loaded-libs*");
            LoadedLibs.bindRoot(new Ref(PersistentHashSet.EMPTY));

            // numbers
            Def("+", a => a.Aggregate((object)0L, Numbers.add));
            Def("*", a => a.Aggregate((object)1L, Numbers.multiply));
            Def("-", a => a.Length == 1 ? Numbers.minus(a[0]) : a.Skip(1).Aggregate(a[0], Numbers.minus));
            Def("/", a => a.Length == 1 ? Numbers.divide(1L, a[0]) : a.Skip(1).Aggregate(a[0], Numbers.divide));
            Def("<", a => Chain(a, Numbers.lt));
            Def("<=", a => Chain(a, Numbers.lte));
            Def(">", a => Chain(a, (x, y) => Numbers.lt(y, x)));
            Def("unchecked-inc", a => Numbers.ToLong(a[0]) + 1);
            Def("int", a => RT.intCast(a[0]));
            Def("float", a => RT.floatCast(a[0]));
            Def("rand", a => a.Length == 0 ? Random.Shared.NextDouble() : Random.Shared.NextDouble() * Numbers.ToDouble(a[0]));
            Def("rand-int", a => (long)(Random.Shared.NextDouble() * Numbers.ToDouble(a[0])));
            Def("rand-nth", a => RT.nth(a[0], Random.Shared.Next(RT.count(a[0]))));
            Def("shuffle", a =>
            {
                object[] items = (object[])RT.toArray(a[0]).Clone();
                for (int i = items.Length - 1; i > 0; i--)
                {
                    int j = Random.Shared.Next(i + 1);
                    object t = items[i]; items[i] = items[j]; items[j] = t;
                }
                return PersistentVector.adopt(items);
            });

            // predicates
            Def("identity", a => a[0]);
            Def("not", a => !Truthy(a[0]));
            Def("nil?", a => a[0] == null);
            Def("instance?", a => ((Type)a[0]).IsInstanceOfType(a[1]));
            Def("vector?", a => a[0] is IPersistentVector);
            Def("map?", a => a[0] is IPersistentMap);
            Def("keyword?", a => a[0] is Keyword);
            Def("chunked-seq?", a => a[0] is IChunkedSeq);

            // collections
            Def("list", a => RT.list(a));
            Def("vec", a => a[0] is IPersistentVector && !(a[0] is MapEntry) ? a[0] : PersistentVector.adopt((object[])RT.toArray(a[0]).Clone()));
            Def("count", a => (long)RT.count(a[0]));
            Def("nth", a => a.Length == 2 ? RT.nth(a[0], RT.intCast(a[1])) : RT.nth(a[0], RT.intCast(a[1]), a[2]));
            Def("get", a => RT.get(a[0], a[1], a.Length > 2 ? a[2] : null));
            Def("conj", a => a.Length == 0 ? PersistentVector.EMPTY : a.Skip(1).Aggregate(a[0], (c, x) => RT.conj((IPersistentCollection)c, x)));
            Def("assoc", a => Assoc(a[0], a, 1));
            Def("dissoc", a => a.Skip(1).Aggregate(a[0], RT.dissoc));
            Def("keys", a => Keys(a[0]));
            Def("merge", a => a.Any(Truthy) ? a.Aggregate((object)null, (m, x) => x == null ? m : RT.conj((IPersistentCollection)m ?? PersistentArrayMap.EMPTY, x)) : null);
            Def("select-keys", a =>
            {
                IPersistentMap ret = PersistentArrayMap.EMPTY;
                for (ISeq s = RT.seq(a[1]); s != null; s = s.next())
                {
                    // The result carries no metadata, unlike Clojure's select-keys, which gives
                    // the result the metadata of the source map.
                    IMapEntry e = a[0] == null ? null : ((Associative)a[0]).entryAt(s.first());
                    if (e != null) ret = (IPersistentMap)ret.assoc(e.key(), e.val());
                }
                return ret;
            });
            // Only the two-argument form is handled. In Clojure's three-argument (into to xform
            // from) the transducer is applied, but here a[1] is taken as the source and a[2] is
            // ignored.
            Def("into", a => RT.toArray(a[1]).Aggregate(a[0], (c, x) => RT.conj((IPersistentCollection)c, x)));
            Def("into-array", a =>
            {
                object[] items = RT.toArray(a[a.Length - 1]);
                Type t = a.Length == 2 ? (Type)a[0] : items.Length > 0 && items[0] != null ? items[0].GetType() : typeof(object);
                Array arr = Array.CreateInstance(t, items.Length);
                for (int i = 0; i < items.Length; i++) arr.SetValue(Reflector.ConvertTo(items[i], t), i);
                return arr;
            });

            // seqs
            Def("seq", a => RT.seq(a[0]));
            Def("first", a => RT.first(a[0]));
            Def("rest", a => RT.more(a[0]));
            Def("cons", a => RT.cons(a[0], a[1]));
            Def("concat", a => Cat(null, a, 0));
            Def("chunk-first", a => ((IChunkedSeq)a[0]).chunkedFirst());
            Def("chunk-rest", a => ((IChunkedSeq)a[0]).chunkedMore());
            Def("chunk-buffer", a => new ChunkBuffer(RT.intCast(a[0])));
            Def("chunk-append", a => { ((ChunkBuffer)a[0]).add(a[1]); return null; });
            Def("chunk", a => ((ChunkBuffer)a[0]).chunk());
            Def("chunk-cons", a => ((IChunk)a[0]).count() == 0 ? (object)a[1] : new ChunkedCons((IChunk)a[0], a[1] as ISeq ?? RT.seq(a[1])));
            Def("range", a =>
            {
                // With no arguments the range stops below long.MaxValue in this stub, while
                // Clojure's (range) is unbounded.
                object start = a.Length > 1 ? a[0] : 0L, end = a.Length == 0 ? (object)long.MaxValue : a.Length == 1 ? a[0] : a[1], step = a.Length > 2 ? a[2] : 1L;
                return Numbers.IsIntegral(start) && Numbers.IsIntegral(end) && Numbers.IsIntegral(step)
                    ? (object)LongRange(Numbers.ToLong(start), Numbers.ToLong(end), Numbers.ToLong(step))
                    : NumRange(start, end, step);
            });
            // A negative count gives an endless seq here, because Repeat treats any n below zero
            // as infinite; Clojure's (repeat n x) with n of zero or less is empty.
            Def("repeat", a => a.Length == 1 ? Repeat(-1, a[0]) : Repeat(Numbers.ToLong(a[0]), a[1]));
            // Only forms with at least one collection are handled. Clojure's one-argument (map f)
            // returns a transducer, but here it reaches MapN with no collections and builds an
            // endless seq of (f) calls.
            Def("map", a => a.Length == 2 ? Map1(F(a[0]), a[1]) : MapN(F(a[0]), a.Skip(1).ToArray()));
            Def("mapv", a => PersistentVector.adopt(RT.toArray(a.Length == 2 ? Map1(F(a[0]), a[1]) : MapN(F(a[0]), a.Skip(1).ToArray()))));
            Def("map-indexed", a => MapIndexed(F(a[0]), a[1], 0));
            Def("remove", a => Filter(x => !Truthy(F(a[0]).invoke(x)), a[1]));
            Def("take", a => Take(Numbers.ToLong(a[0]), a[1]));
            Def("reduce-kv", a =>
            {
                IFn f = F(a[0]);
                object acc = a[1], coll = a[2];
                if (coll == null) return acc;
                if (coll is IKVReduce kv) return kv.kvreduce(f, acc);
                if (coll is IPersistentVector v)
                {
                    // These loops never check for a reduced value, so reduce-kv here runs to the
                    // end. Clojure's reduce-kv stops early when f returns (reduced x).
                    for (int i = 0; i < v.count(); i++) acc = f.invoke(acc, (long)i, v.nth(i));
                    return acc;
                }
                for (ISeq s = RT.seq(coll); s != null; s = s.next())
                {
                    var e = (IMapEntry)s.first();
                    acc = f.invoke(acc, e.key(), e.val());
                }
                return acc;
            });
            // The optional count argument is ignored and the whole seq is always walked. Clojure's
            // (dorun n coll) realizes only n elements.
            Def("dorun", a => { for (ISeq s = RT.seq(a[a.Length - 1]); s != null; s = s.next()) { } return null; });

            // functions
            Def("apply", a => AFn.applyToHelper(F(a[0]), RT.seq(a.Skip(1).Take(a.Length - 2).Concat(RT.toArray(a[a.Length - 1])).ToArray())));

            // strings and names
            Def("str", a => string.Concat(a.Select(RT.printToString)));

            // references
            Def("atom", a => new Atom(a[0]));
            Def("deref", a => ((IDeref)a[0]).deref());
            Def("reset!", a => ((Atom)a[0]).reset(a[1]));
            Def("swap!", a => ((Atom)a[0]).swap(F(a[1]), Rest(a, 2)));
            Def("commute", a => ((Ref)a[0]).commute(F(a[1]), Rest(a, 2)));
            Def("with-meta", a => ((IObj)a[0]).withMeta((IPersistentMap)a[1]));
            Def("alter-meta!", a => ((IReference)a[0]).alterMeta(F(a[1]), Rest(a, 2)));
            Def("alter-var-root", a => ((Var)a[0]).alterRoot(F(a[1]), Rest(a, 2)));
            Def("intern", a =>
            {
                Symbol sym = (Symbol)a[1];
                Var v = TheNs(a[0]).intern(sym);
                if (sym.meta() != null) v.setMeta(sym.meta());
                if (a.Length > 2) v.bindRoot(a[2]);
                return v;
            });

            // namespaces and loading
            Def("in-ns", a =>
            {
                Namespace ns = Namespace.findOrCreate((Symbol)a[0]);
                // When *ns* has no thread binding, this stub rebinds its root. Clojure's in-ns
                // calls set here, which throws when the var is not thread-bound.
                if (RT.CURRENT_NS.isThreadBound()) RT.CURRENT_NS.set(ns);
                else RT.CURRENT_NS.bindRoot(ns);
                return ns;
            });
            Def("refer", a => { Refer(TheNs(a[0]), Opts(a, 1), false); return null; });
            Def("require", a => { LoadLibs(a, false); return null; });
            Def("use", a => { LoadLibs(a, true); return null; });
            Def("resolve", a => Resolve(Compiler.CurrentNamespace, (Symbol)a[a.Length - 1]));

            // protocols
            Def("-reset-methods", a =>
            {
                var protocol = (IPersistentMap)a[0];
                for (ISeq s = RT.seq(protocol.valAt(MethodBuildersKey)); s != null; s = s.next())
                {
                    var e = (IMapEntry)s.first();
                    var v = (Var)e.key();
                    var cache = new MethodImplCache(protocol, Keyword.intern(v.sym));
                    v.bindRoot(F(e.val()).invoke(cache));
                }
                return null;
            });
            Def("-cache-protocol-fn", a =>
            {
                var pf = (AFunction)a[0];
                object x = a[1];
                MethodImplCache cache = pf.__methodImplCache;
                // An object that does not implement the protocol interface always throws here.
                // Clojure first looks for an implementation added with extend before it reports a
                // missing method.
                if (!(a[2] is Type c && c.IsInstanceOfType(x)))
                    throw new ArgumentException("No implementation of method: " + cache.methodk + " of protocol: " + RT.printString(cache.protocol.valAt(VarKey))
                                                + " found for class: " + (x == null ? "nil" : x.GetType().FullName));
                pf.__methodImplCache = cache.assoc(Util.classOf(x), F(a[3]));
                return a[3];
            });
            Def("assert-same-protocol", a =>
            {
                for (ISeq s = RT.seq(a[1]); s != null; s = s.next())
                {
                    var v = Resolve(Compiler.CurrentNamespace, (Symbol)s.first()) as Var;
                    object p = v == null ? null : RT.get(v.meta(), ProtocolKey);
                    if (v != null && v.isBound() && !Util.equiv(a[0], p))
                        Console.Error.WriteLine("Warning: protocol " + a[0] + " is overwriting " + (p != null ? "method " + v.sym + " of protocol " + ((Var)p).sym : "function " + v.sym));
                }
                return null;
            });
        }

        // ---- helpers -----------------------------------------------------------------------

        static bool Chain(object[] a, Func<object, object, bool> rel)
        {
            for (int i = 0; i + 1 < a.Length; i++) if (!rel(a[i], a[i + 1])) return false;
            return true;
        }

        static object Assoc(object m, object[] a, int from)
        {
            if ((a.Length - from) % 2 != 0) throw new ArgumentException("assoc expects even number of arguments after map/vector");
            for (int i = from; i < a.Length; i += 2) m = RT.assoc(m, a[i], a[i + 1]);
            return m;
        }

        static ISeq Keys(object m)
        {
            var l = new List<object>();
            for (ISeq s = RT.seq(m); s != null; s = s.next()) l.Add(((IMapEntry)s.first()).key());
            return ArraySeq.create(l.ToArray());
        }

        static LazySeq Cat(ISeq cur, object[] colls, int i)
        {
            return Lazy(() =>
            {
                ISeq s = RT.seq(cur);
                while (s == null)
                {
                    if (i >= colls.Length) return null;
                    s = RT.seq(colls[i++]);
                }
                return new Cons(s.first(), Cat(s.more(), colls, i));
            });
        }

        static object LongRange(long start, long end, long step)
        {
            if (step > 0 ? start >= end : step < 0 ? start <= end : start == end) return PersistentList.EMPTY;
            return RangeChunk(start, end, step);
        }

        /// <summary>A range comes in chunks of 32, as Clojure's does.</summary>
        static LazySeq RangeChunk(long start, long end, long step)
        {
            return Lazy(() =>
            {
                var buf = new List<object>(32);
                long v = start;
                while (buf.Count < 32 && (step > 0 ? v < end : step < 0 ? v > end : true)) { buf.Add(v); v += step; }
                if (buf.Count == 0) return null;
                bool more = step > 0 ? v < end : step < 0 ? v > end : true;
                return new ChunkedCons(new ArrayChunk(buf.ToArray(), 0, buf.Count), more ? RangeChunk(v, end, step) : null);
            });
        }

        static LazySeq NumRange(object start, object end, object step)
        {
            return Lazy(() =>
            {
                bool up = Numbers.lt(0L, step);
                if (up ? !Numbers.lt(start, end) : !Numbers.lt(end, start)) return null;
                return new Cons(start, NumRange(Numbers.add(start, step), end, step));
            });
        }

        static LazySeq Repeat(long n, object x)
        {
            return Lazy(() => n == 0 ? null : new Cons(x, Repeat(n < 0 ? n : n - 1, x)));
        }

        static LazySeq Map1(IFn f, object coll)
        {
            return Lazy(() =>
            {
                ISeq s = RT.seq(coll);
                return s == null ? null : new Cons(f.invoke(s.first()), Map1(f, s.more()));
            });
        }

        static LazySeq MapN(IFn f, object[] colls)
        {
            return Lazy(() =>
            {
                ISeq[] ss = colls.Select(RT.seq).ToArray();
                if (ss.Any(s => s == null)) return null;
                return new Cons(Call(f, ss.Select(s => s.first()).ToArray()), MapN(f, ss.Select(s => (object)s.more()).ToArray()));
            });
        }

        static LazySeq MapIndexed(IFn f, object coll, long i)
        {
            return Lazy(() =>
            {
                ISeq s = RT.seq(coll);
                return s == null ? null : new Cons(f.invoke(i, s.first()), MapIndexed(f, s.more(), i + 1));
            });
        }

        static LazySeq Filter(Func<object, bool> pred, object coll)
        {
            return Lazy(() =>
            {
                for (ISeq s = RT.seq(coll); s != null; s = s.next())
                    if (pred(s.first())) return new Cons(s.first(), Filter(pred, s.more()));
                return null;
            });
        }

        static LazySeq Take(long n, object coll)
        {
            return Lazy(() =>
            {
                ISeq s = n > 0 ? RT.seq(coll) : null;
                return s == null ? null : new Cons(s.first(), Take(n - 1, s.more()));
            });
        }

        // ---- namespaces --------------------------------------------------------------------

        static Namespace TheNs(object x)
        {
            if (x is Namespace ns) return ns;
            ns = Namespace.find((Symbol)x);
            if (ns == null) throw new InvalidOperationException("No namespace: " + x + " found");
            return ns;
        }

        static object Resolve(Namespace ns, Symbol sym)
        {
            if (sym.Namespace != null)
            {
                Namespace target = ns.lookupAlias(Symbol.intern(null, sym.Namespace)) ?? Namespace.find(Symbol.intern(null, sym.Namespace));
                return target == null ? null : target.findInternedVar(Symbol.intern(null, sym.Name));
            }
            if (sym.Name.IndexOf('.') > 0 || sym.Name[0] == '[') return RT.classForName(sym.Name);
            return ns.getMapping(sym);
        }

        static IPersistentMap Opts(object[] a, int from)
        {
            IPersistentMap m = PersistentArrayMap.EMPTY;
            for (int i = from; i + 1 < a.Length; i += 2) m = (IPersistentMap)m.assoc(a[i], a[i + 1]);
            return m;
        }

        static void Refer(Namespace from, IPersistentMap opts, bool onlyWhenAsked)
        {
            object only = opts.valAt(OnlyKey) ?? opts.valAt(ReferKey);
            if (onlyWhenAsked && only == null) return;
            var exclude = new HashSet<object>(RT.toArray(opts.valAt(ExcludeKey)));
            var rename = opts.valAt(RenameKey) as IPersistentMap ?? PersistentArrayMap.EMPTY;
            var include = only == null || only == AllKey ? null : new HashSet<object>(RT.toArray(only));
            Namespace to = Compiler.CurrentNamespace;
            foreach (var e in from.getMappings())
            {
                if (!(e.Value is Var v) || v.ns != from || exclude.Contains(e.Key) || (include != null && !include.Contains(e.Key))) continue;
                to.refer((Symbol)rename.valAt(e.Key, e.Key), v);
            }
        }

        static void LoadLibs(object[] args, bool use)
        {
            // :reload-all is handled the same way as :reload, so only the listed libs are
            // reloaded. Clojure's :reload-all also reloads the libs those libs load.
            bool reload = args.Contains(ReloadKey) || args.Contains(ReloadAllKey);
            foreach (object arg in args)
            {
                if (arg is Symbol sym) LoadOne(sym, PersistentArrayMap.EMPTY, use, reload);
                else if (arg is IPersistentVector v) LoadOne((Symbol)v.nth(0), Opts(RT.toArray(v), 1), use, reload);
                else if (arg is ISeq prefixList)
                {
                    string prefix = ((Symbol)prefixList.first()).Name;
                    for (ISeq s = prefixList.next(); s != null; s = s.next())
                    {
                        if (s.first() is IPersistentVector pv) LoadOne(Symbol.intern(null, prefix + "." + pv.nth(0)), Opts(RT.toArray(pv), 1), use, reload);
                        else LoadOne(Symbol.intern(null, prefix + "." + s.first()), PersistentArrayMap.EMPTY, use, reload);
                    }
                }
            }
        }

        static void LoadOne(Symbol lib, IPersistentMap opts, bool use, bool reload)
        {
            LoadLib(lib, reload);
            Namespace ns = Namespace.findOrCreate(lib);
            if (opts.valAt(AsKey) is Symbol alias) Compiler.CurrentNamespace.addAlias(alias, ns);
            Refer(ns, opts, !use);
        }

        static readonly object loadLock = new object();
        static readonly HashSet<Symbol> pending = new HashSet<Symbol>();
        static readonly HashSet<Type> initialized = new HashSet<Type>();

        static void LoadLib(Symbol lib, bool reload)
        {
            lock (loadLock)
            {
                var libs = (Ref)LoadedLibs.deref();
                if (!reload && ((IPersistentSet)libs.deref()).contains(lib)) return;
                Type loader = FindLoader(lib.Name);
                if (loader == null)
                {
                    if (Namespace.find(lib) != null) return;
                    throw new System.IO.FileNotFoundException("Could not locate " + lib + " (no loader class with [Description(\"{:clojure-namespace " + lib + "}\")]) on load path.");
                }
                if (!reload && initialized.Contains(loader)) return;
                if (!pending.Add(lib)) throw new InvalidOperationException("Cyclic load dependency: " + lib);
                Var.pushThreadBindings(RT.mapUniqueKeys(RT.CURRENT_NS, RT.CURRENT_NS.deref()));
                try
                {
                    var init = loader.GetMethod("Initialize", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
                    ((Action)Delegate.CreateDelegate(typeof(Action), init))();
                    initialized.Add(loader);
                }
                finally
                {
                    Var.popThreadBindings();
                    pending.Remove(lib);
                }
                LockingTransaction.runInTransaction(new CoreFn("fn", x => libs.commute((IFn)RT.var("clojure.core", "conj").getRawRoot(), RT.list(lib))));
            }
        }

        static readonly Dictionary<string, Type> loaders = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        /// <summary>The class marked [Description("{:clojure-namespace NS}")] in any loaded assembly.</summary>
        static Type FindLoader(string ns)
        {
            var asms = new List<Assembly> { typeof(RT).Assembly };
            if (Assembly.GetEntryAssembly() != null) asms.Add(Assembly.GetEntryAssembly());
            asms.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (Assembly a in asms)
            {
                string name = a.GetName().Name;
                if (!scanned.Add(a) || a.IsDynamic || name.StartsWith("System") || name.StartsWith("Microsoft") || name.StartsWith("xunit") || name == "netstandard" || name == "mscorlib") continue;
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                {
                    DescriptionAttribute d;
                    try { d = t.GetCustomAttribute<DescriptionAttribute>(false); } catch (Exception) { continue; }
                    if (d == null) continue;
                    string text = d.Description.Trim();
                    const string marker = "{:clojure-namespace ";
                    if (text.StartsWith(marker) && text.EndsWith("}"))
                        loaders[text.Substring(marker.Length, text.Length - marker.Length - 1).Trim()] = t;
                }
            }
            Type loader;
            return loaders.TryGetValue(ns, out loader) ? loader : null;
        }
    }
}
