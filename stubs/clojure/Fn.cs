// Stand-in for ClojureCLR's function machinery (clojure.lang IFn, AFn, AFunction, RestFn,
// IType, MethodImplCache), written from the calling code only.
using System;
using System.Collections.Generic;

namespace clojure.lang
{
    /// <summary>
    /// Function objects for a Clojure-style runtime: arguments reach a function through the
    /// fixed-arity invoke overloads, which AFn rejects by default and RestFn funnels into doInvoke
    /// with a trailing seq, while applyToHelper spreads a seq over those overloads. The real IFn
    /// also declares invoke overloads up to twenty arguments, a params overload and applyTo; this
    /// one stops at nine, so any call with more than nine arguments cannot be made through it.
    /// </summary>
    public interface IFn
    {
        object invoke();
        object invoke(object a1);
        object invoke(object a1, object a2);
        object invoke(object a1, object a2, object a3);
        object invoke(object a1, object a2, object a3, object a4);
        object invoke(object a1, object a2, object a3, object a4, object a5);
        object invoke(object a1, object a2, object a3, object a4, object a5, object a6);
        object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7);
        object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8);
        object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9);
    }

    public interface IType { }

    public class ArityException : ArgumentException
    {
        public ArityException(int actual, string name)
            : base("Wrong number of args (" + actual + ") passed to: " + name) { }
    }

    public abstract class AFn : IFn
    {
        public virtual object invoke() { throw WrongArity(0); }
        public virtual object invoke(object a1) { throw WrongArity(1); }
        public virtual object invoke(object a1, object a2) { throw WrongArity(2); }
        public virtual object invoke(object a1, object a2, object a3) { throw WrongArity(3); }
        public virtual object invoke(object a1, object a2, object a3, object a4) { throw WrongArity(4); }
        public virtual object invoke(object a1, object a2, object a3, object a4, object a5) { throw WrongArity(5); }
        public virtual object invoke(object a1, object a2, object a3, object a4, object a5, object a6) { throw WrongArity(6); }
        public virtual object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7) { throw WrongArity(7); }
        public virtual object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8) { throw WrongArity(8); }
        public virtual object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9) { throw WrongArity(9); }

        public virtual bool HasArity(int arity) { return false; }

        /// <summary>Calls f with the items of args, as (apply f args) does.</summary>
        public static object applyToHelper(IFn f, ISeq args)
        {
            if (f is CoreFn cf) return cf.Impl(RT.toArray(args));
            object[] a = RT.toArray(args);
            switch (a.Length)
            {
                case 0: return f.invoke();
                case 1: return f.invoke(a[0]);
                case 2: return f.invoke(a[0], a[1]);
                case 3: return f.invoke(a[0], a[1], a[2]);
                case 4: return f.invoke(a[0], a[1], a[2], a[3]);
                case 5: return f.invoke(a[0], a[1], a[2], a[3], a[4]);
                case 6: return f.invoke(a[0], a[1], a[2], a[3], a[4], a[5]);
                case 7: return f.invoke(a[0], a[1], a[2], a[3], a[4], a[5], a[6]);
                case 8: return f.invoke(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7]);
                case 9: return f.invoke(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8]);
                // Unlike Clojure's applyToHelper, which reaches twenty fixed arguments and then
                // passes the rest on, this throws an ArityException for more than nine items; only
                // a CoreFn escapes the limit, through the branch at the top.
                default: throw new ArityException(a.Length, f.GetType().Name);
            }
        }

        protected Exception WrongArity(int n) { return new ArityException(n, GetType().Name); }
    }

    public abstract class AFunction : AFn, IObj
    {
        public MethodImplCache __methodImplCache;

        public virtual IPersistentMap meta() { return null; }

        public virtual IObj withMeta(IPersistentMap meta) { return new MetaFn(this, meta); }

        sealed class MetaFn : RestFn
        {
            readonly IFn fn; readonly IPersistentMap m;
            public MetaFn(IFn fn, IPersistentMap m) { this.fn = fn; this.m = m; }
            public override IPersistentMap meta() { return m; }
            public override IObj withMeta(IPersistentMap meta) { return new MetaFn(fn, meta); }
            public override int getRequiredArity() { return 0; }
            public override bool HasArity(int arity) { return true; }
            public override object doInvoke(object args) { return applyToHelper(fn, (ISeq)args); }
        }
    }

    /// <summary>A function with a rest parameter: invoke(a, b, more...) calls doInvoke(a, b, seq-of-more).</summary>
    public abstract class RestFn : AFunction
    {
        public abstract int getRequiredArity();

        public virtual object doInvoke(object args) { throw WrongArity(getRequiredArity()); }
        public virtual object doInvoke(object a1, object args) { throw WrongArity(getRequiredArity()); }
        public virtual object doInvoke(object a1, object a2, object args) { throw WrongArity(getRequiredArity()); }
        public virtual object doInvoke(object a1, object a2, object a3, object args) { throw WrongArity(getRequiredArity()); }

        object Call(params object[] a)
        {
            int req = getRequiredArity();
            if (a.Length < req) throw WrongArity(a.Length);
            object rest = a.Length > req ? ArraySeq.create(a, req) : null;
            switch (req)
            {
                case 0: return doInvoke(rest);
                case 1: return doInvoke(a[0], rest);
                case 2: return doInvoke(a[0], a[1], rest);
                case 3: return doInvoke(a[0], a[1], a[2], rest);
                // Clojure's RestFn has doInvoke overloads for every required arity up to twenty;
                // here a required arity above three throws, whatever arguments are passed.
                default: throw WrongArity(a.Length);
            }
        }

        public override object invoke() { return Call(); }
        public override object invoke(object a1) { return Call(a1); }
        public override object invoke(object a1, object a2) { return Call(a1, a2); }
        public override object invoke(object a1, object a2, object a3) { return Call(a1, a2, a3); }
        public override object invoke(object a1, object a2, object a3, object a4) { return Call(a1, a2, a3, a4); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5) { return Call(a1, a2, a3, a4, a5); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6) { return Call(a1, a2, a3, a4, a5, a6); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7) { return Call(a1, a2, a3, a4, a5, a6, a7); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8) { return Call(a1, a2, a3, a4, a5, a6, a7, a8); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9) { return Call(a1, a2, a3, a4, a5, a6, a7, a8, a9); }
    }

    /// <summary>A clojure.core function: any arity, the arguments gathered into an array.</summary>
    public sealed class CoreFn : AFunction
    {
        public readonly string Name;
        public readonly Func<object[], object> Impl;
        public CoreFn(string name, Func<object[], object> impl) { Name = name; Impl = impl; }

        public override bool HasArity(int arity) { return true; }
        public override object invoke() { return Impl(new object[0]); }
        public override object invoke(object a1) { return Impl(new[] { a1 }); }
        public override object invoke(object a1, object a2) { return Impl(new[] { a1, a2 }); }
        public override object invoke(object a1, object a2, object a3) { return Impl(new[] { a1, a2, a3 }); }
        public override object invoke(object a1, object a2, object a3, object a4) { return Impl(new[] { a1, a2, a3, a4 }); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5) { return Impl(new[] { a1, a2, a3, a4, a5 }); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6) { return Impl(new[] { a1, a2, a3, a4, a5, a6 }); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7) { return Impl(new[] { a1, a2, a3, a4, a5, a6, a7 }); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8) { return Impl(new[] { a1, a2, a3, a4, a5, a6, a7, a8 }); }
        public override object invoke(object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9) { return Impl(new[] { a1, a2, a3, a4, a5, a6, a7, a8, a9 }); }
        public override string ToString() { return "#function[clojure.core/" + Name + "]"; }
    }

    /// <summary>Per-method protocol cache: the protocol map, the method keyword and the fns found per type.</summary>
    public sealed class MethodImplCache
    {
        public readonly IPersistentMap protocol;
        public readonly Keyword methodk;
        readonly Dictionary<Type, IFn> map;

        public MethodImplCache(IPersistentMap protocol, Keyword methodk) : this(protocol, methodk, new Dictionary<Type, IFn>()) { }
        public MethodImplCache(IPersistentMap protocol, Keyword methodk, Dictionary<Type, IFn> map)
        {
            this.protocol = protocol; this.methodk = methodk; this.map = map;
        }

        public IFn fnFor(Type c)
        {
            IFn f;
            return c != null && map.TryGetValue(c, out f) ? f : null;
        }

        public MethodImplCache assoc(Type c, IFn f)
        {
            var m = new Dictionary<Type, IFn>(map);
            if (c != null) m[c] = f;
            return new MethodImplCache(protocol, methodk, m);
        }
    }
}
