// Stand-in for ClojureCLR's vars, namespaces and reference types (clojure.lang Var, Namespace,
// Compiler, Atom, Ref, LockingTransaction), written from the calling code only.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace clojure.lang
{
    public sealed class Var : AFn, IDeref, IReference
    {
        static readonly Keyword NameKey = Keyword.intern(null, "name"), NsKey = Keyword.intern(null, "ns");

        sealed class Unbound : AFn
        {
            readonly Var v;
            public Unbound(Var v) { this.v = v; }
            public override string ToString() { return "Unbound: " + v; }
            Exception Fail() { return new InvalidOperationException("Attempting to call unbound fn: " + v); }
            public override object invoke() { throw Fail(); }
            public override object invoke(object a1) { throw Fail(); }
            public override object invoke(object a1, object a2) { throw Fail(); }
            public override object invoke(object a1, object a2, object a3) { throw Fail(); }
            public override object invoke(object a1, object a2, object a3, object a4) { throw Fail(); }
            public override object invoke(object a1, object a2, object a3, object a4, object a5) { throw Fail(); }
        }

        sealed class TBox { public object val; public TBox(object v) { val = v; } }

        sealed class Frame
        {
            public readonly Dictionary<Var, TBox> bindings;
            public readonly Frame prev;
            public Frame(Dictionary<Var, TBox> bindings, Frame prev) { this.bindings = bindings; this.prev = prev; }
        }

        [ThreadStatic] static Frame dvals;

        public readonly Namespace ns;
        public readonly Symbol sym;
        volatile object root;
        volatile IPersistentMap _meta = PersistentArrayMap.EMPTY;

        internal Var(Namespace ns, Symbol sym)
        {
            this.ns = ns; this.sym = sym;
            root = new Unbound(this);
        }

        public static Var intern(Namespace ns, Symbol sym) { return ns.intern(sym); }

        public static Var intern(Namespace ns, Symbol sym, object root)
        {
            Var v = ns.intern(sym);
            v.bindRoot(root);
            return v;
        }

        /// <summary>
        /// Copies the enclosing frame and overlays each given var without checking that the var is
        /// dynamic, unlike clojure.lang.Var, which throws for a var not marked dynamic.
        /// </summary>
        public static void pushThreadBindings(Associative bindings)
        {
            Frame f = dvals;
            var b = f == null ? new Dictionary<Var, TBox>() : new Dictionary<Var, TBox>(f.bindings);
            for (ISeq s = bindings.seq(); s != null; s = s.next())
            {
                var e = (IMapEntry)s.first();
                b[(Var)e.key()] = new TBox(e.val());
            }
            dvals = new Frame(b, f);
        }

        public static void popThreadBindings()
        {
            Frame f = dvals;
            if (f == null) throw new InvalidOperationException("Pop without matching push");
            dvals = f.prev;
        }

        TBox getThreadBinding()
        {
            Frame f = dvals;
            TBox b;
            return f != null && f.bindings.TryGetValue(this, out b) ? b : null;
        }

        public object getRawRoot() { return root; }
        public bool hasRoot() { return !(root is Unbound); }
        public bool isBound() { return hasRoot() || getThreadBinding() != null; }
        public bool isThreadBound() { return getThreadBinding() != null; }
        /// <summary>
        /// This stub only replaces the root, unlike clojure.lang.Var.bindRoot, which also runs the
        /// var's validator, removes :macro from its metadata and notifies watches.
        /// </summary>
        public void bindRoot(object o) { root = o; }

        /// <summary>
        /// This stub applies fn to the current root plus args under the var's lock and stores the
        /// result, but runs no validator and notifies no watches, unlike
        /// clojure.lang.Var.alterRoot.
        /// </summary>
        public object alterRoot(IFn fn, ISeq args)
        {
            lock (this)
            {
                object v = applyToHelper(fn, new Cons(root, args));
                root = v;
                return v;
            }
        }

        public object deref()
        {
            TBox b = getThreadBinding();
            return b != null ? b.val : root;
        }

        public object set(object val)
        {
            TBox b = getThreadBinding();
            if (b == null) throw new InvalidOperationException("Can't change/establish root binding of: " + sym + " with set");
            return b.val = val;
        }

        public IPersistentMap meta() { return _meta; }
        public void setMeta(IPersistentMap m) { resetMeta(m); }

        /// <summary>
        /// This stub adds :name and :ns on every reset, so alterMeta keeps them too; in
        /// clojure.lang only setMeta adds them, and resetMeta stores the map as given.
        /// </summary>
        public IPersistentMap resetMeta(IPersistentMap m)
        {
            m = (IPersistentMap)(m ?? PersistentArrayMap.EMPTY).assoc(NameKey, sym);
            return _meta = (IPersistentMap)m.assoc(NsKey, ns);
        }

        public IPersistentMap alterMeta(IFn alter, ISeq args)
        {
            lock (this) return resetMeta((IPersistentMap)applyToHelper(alter, new Cons(_meta, args)));
        }

        IFn fn() { return (IFn)deref(); }

        public override bool HasArity(int arity) { return true; }
        public override object invoke() { return fn().invoke(); }
        public override object invoke(object a1) { return fn().invoke(a1); }
        public override object invoke(object a1, object a2) { return fn().invoke(a1, a2); }
        public override object invoke(object a1, object a2, object a3) { return fn().invoke(a1, a2, a3); }
        public override object invoke(object a1, object a2, object a3, object a4) { return fn().invoke(a1, a2, a3, a4); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5) { return fn().invoke(a1, a2, a3, a4, a5); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6) { return fn().invoke(a1, a2, a3, a4, a5, a6); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7) { return fn().invoke(a1, a2, a3, a4, a5, a6, a7); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8) { return fn().invoke(a1, a2, a3, a4, a5, a6, a7, a8); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9) { return fn().invoke(a1, a2, a3, a4, a5, a6, a7, a8, a9); }

        public override string ToString() { return "#'" + ns.Name + "/" + sym; }
    }

    public sealed class Namespace
    {
        static readonly ConcurrentDictionary<Symbol, Namespace> namespaces = new ConcurrentDictionary<Symbol, Namespace>();

        public readonly Symbol Name;
        readonly Dictionary<Symbol, object> mappings = new Dictionary<Symbol, object>();
        readonly Dictionary<Symbol, Namespace> aliases = new Dictionary<Symbol, Namespace>();

        Namespace(Symbol name) { Name = name; }

        public static Namespace findOrCreate(Symbol name) { return namespaces.GetOrAdd(name, n => new Namespace(n)); }

        public static Namespace find(Symbol name)
        {
            Namespace ns;
            return namespaces.TryGetValue(name, out ns) ? ns : null;
        }

        public Var intern(Symbol sym)
        {
            if (sym.Namespace != null) throw new ArgumentException("Can't intern namespace-qualified symbol");
            sym = Symbol.intern(null, sym.Name);
            lock (mappings)
            {
                object o;
                if (mappings.TryGetValue(sym, out o) && o is Var v && v.ns == this) return v;
                v = new Var(this, sym);
                mappings[sym] = v;
                return v;
            }
        }

        public Var findInternedVar(Symbol sym)
        {
            object o = getMapping(sym);
            return o is Var v && v.ns == this ? v : null;
        }

        public object getMapping(Symbol sym)
        {
            object o;
            lock (mappings) return mappings.TryGetValue(Symbol.intern(null, sym.Name), out o) ? o : null;
        }

        public List<KeyValuePair<Symbol, object>> getMappings()
        {
            lock (mappings) return new List<KeyValuePair<Symbol, object>>(mappings);
        }

        public Var refer(Symbol sym, Var v)
        {
            lock (mappings)
            {
                object o;
                if (mappings.TryGetValue(sym, out o) && o is Var own && own.ns == this) return own;
                mappings[sym] = v;
            }
            return v;
        }

        public Type importClass(Symbol sym, Type c)
        {
            if (c == null) return null;
            lock (mappings) mappings[sym] = c;
            return c;
        }

        public Type importClass(Type c) { return c == null ? null : importClass(Symbol.intern(null, c.Name), c); }

        public void addAlias(Symbol alias, Namespace ns) { lock (aliases) aliases[alias] = ns; }

        public Namespace lookupAlias(Symbol alias)
        {
            Namespace ns;
            lock (aliases) return aliases.TryGetValue(alias, out ns) ? ns : null;
        }

        public override string ToString() { return Name.ToString(); }
    }

    public static class Compiler
    {
        /// <summary>Pushes a binding of *ns* to its current value, so in-ns can set it.</summary>
        public static void PushNS()
        {
            Var.pushThreadBindings(RT.mapUniqueKeys(RT.CURRENT_NS, RT.CURRENT_NS.deref()));
        }

        public static Namespace CurrentNamespace { get { return (Namespace)RT.CURRENT_NS.deref(); } }
    }

    public sealed class Atom : IDeref, IReference
    {
        object state;
        IPersistentMap _meta;

        public Atom(object state) { this.state = state; }

        public object deref() { return Volatile.Read(ref state); }

        /// <summary>
        /// This stub retries until compareAndSet sees the value that fn was applied to, but runs no
        /// validator and notifies no watches, unlike clojure.lang.Atom.
        /// </summary>
        public object swap(IFn f, ISeq args)
        {
            while (true)
            {
                object v = deref();
                object nv = AFn.applyToHelper(f, new Cons(v, args));
                if (compareAndSet(v, nv)) return nv;
            }
        }

        public bool compareAndSet(object oldv, object newv)
        {
            return ReferenceEquals(Interlocked.CompareExchange(ref state, newv, oldv), oldv);
        }

        public object reset(object newval)
        {
            Volatile.Write(ref state, newval);
            return newval;
        }

        public IPersistentMap meta() { return _meta; }
        public IPersistentMap alterMeta(IFn alter, ISeq args)
        {
            lock (this) return _meta = (IPersistentMap)AFn.applyToHelper(alter, new Cons(_meta, args));
        }
        public IPersistentMap resetMeta(IPersistentMap m) { return _meta = m; }
        public override string ToString() { return "#<Atom " + RT.printString(deref()) + ">"; }
    }

    public sealed class Ref : IDeref, IReference
    {
        internal volatile object committed;
        IPersistentMap _meta;

        public Ref(object initVal) { committed = initVal; }

        public object deref()
        {
            LockingTransaction t = LockingTransaction.getRunning();
            return t == null ? committed : t.doGet(this);
        }

        public object commute(IFn fn, ISeq args) { return LockingTransaction.getEx().doCommute(this, fn, args); }

        public IPersistentMap meta() { return _meta; }
        public IPersistentMap alterMeta(IFn alter, ISeq args)
        {
            lock (this) return _meta = (IPersistentMap)AFn.applyToHelper(alter, new Cons(_meta, args));
        }
        public IPersistentMap resetMeta(IPersistentMap m) { return _meta = m; }
        public override string ToString() { return "#<Ref " + RT.printString(deref()) + ">"; }
    }

    /// <summary>
    /// Transactions run one at a time under a single lock, so each sees a consistent world;
    /// ref changes are kept per transaction and committed when its fn returns.
    /// </summary>
    public sealed class LockingTransaction
    {
        static readonly object commitLock = new object();
        [ThreadStatic] static LockingTransaction current;

        readonly Dictionary<Ref, object> vals = new Dictionary<Ref, object>();

        internal static LockingTransaction getRunning() { return current; }

        internal static LockingTransaction getEx()
        {
            if (current == null) throw new InvalidOperationException("No transaction running");
            return current;
        }

        public static object runInTransaction(IFn fn)
        {
            if (current != null) return fn.invoke();
            lock (commitLock)
            {
                var t = new LockingTransaction();
                current = t;
                try
                {
                    object ret = fn.invoke();
                    foreach (var e in t.vals) e.Key.committed = e.Value;
                    return ret;
                }
                finally
                {
                    current = null;
                }
            }
        }

        internal object doGet(Ref r)
        {
            object v;
            return vals.TryGetValue(r, out v) ? v : r.committed;
        }

        /// <summary>
        /// This stub applies fn once, to the in-transaction value, unlike clojure.lang's commute,
        /// which runs fn again on the latest committed value when the transaction commits.
        /// </summary>
        internal object doCommute(Ref r, IFn fn, ISeq args)
        {
            return vals[r] = AFn.applyToHelper(fn, new Cons(doGet(r), args));
        }
    }
}
