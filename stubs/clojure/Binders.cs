// Stand-in for ClojureCLR's DLR call-site binders (clojure.lang.Runtime ClojureContext and
// clojure.lang.Runtime.Binding), written from the calling code only. They bind on the runtime
// types of the arguments actually passed, with Clojure's conversions (long to int, double to
// float), and build the call as an expression the CallSite caches per type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace clojure.lang.Runtime
{
    /// <summary>
    /// Here this is an empty class with one shared instance. ClojureCLR's ClojureContext derives
    /// from the DLR's LanguageContext, which this stub does not. The CreateMe methods below never
    /// read the instance they are given.
    /// </summary>
    public sealed class ClojureContext
    {
        public static ClojureContext Default { get; } = new ClojureContext();
    }
}

namespace clojure.lang.Runtime.Binding
{
    static class MemberBinding
    {
        static bool IsNum(Type t) { return t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) && t != typeof(UIntPtr); }
        static bool IsFloat(Type t) { return t == typeof(double) || t == typeof(float); }

        internal static BindingRestrictions Restrict(DynamicMetaObject o)
        {
            return o.Value == null ? BindingRestrictions.GetInstanceRestriction(o.Expression, null)
                                   : BindingRestrictions.GetTypeRestriction(o.Expression, o.LimitType);
        }

        internal static BindingRestrictions Restrict(DynamicMetaObject target, DynamicMetaObject[] args, bool targetIsType)
        {
            BindingRestrictions r = targetIsType ? BindingRestrictions.GetInstanceRestriction(target.Expression, target.Value) : Restrict(target);
            foreach (var a in args) r = r.Merge(Restrict(a));
            return r;
        }

        /// <summary>Cost of passing a value of runtime type a (null for nil) as p, or -1.</summary>
        static int Cost(Type a, Type p)
        {
            if (p.IsByRef) return -1;
            if (a == null) return p.IsValueType && Nullable.GetUnderlyingType(p) == null ? -1 : 1;
            if (a == p) return 0;
            if (p.IsAssignableFrom(a)) return 1;
            if (IsNum(a) && IsNum(p)) return IsFloat(a) && !IsFloat(p) ? -1 : 2;
            if (p.IsArray && typeof(IEnumerable).IsAssignableFrom(a) && a != typeof(string)) return 3;
            return -1;
        }

        static Type ArgType(DynamicMetaObject a) { return a.Value == null ? null : a.LimitType; }

        internal static MethodBase Pick(IEnumerable<MethodBase> candidates, DynamicMetaObject[] args)
        {
            MethodBase best = null;
            int bestCost = int.MaxValue, bestDepth = -1;
            foreach (MethodBase m in candidates)
            {
                if (m.IsGenericMethodDefinition) continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length < args.Length || ps.Skip(args.Length).Any(p => !p.IsOptional)) continue;
                int cost = 0;
                for (int i = 0; i < args.Length && cost >= 0; i++)
                {
                    int c = Cost(ArgType(args[i]), ps[i].ParameterType);
                    cost = c < 0 ? -1 : cost + c;
                }
                if (cost < 0) continue;
                cost += ps.Length - args.Length;
                int depth = Depth(m.DeclaringType);
                if (cost < bestCost || (cost == bestCost && depth > bestDepth)) { best = m; bestCost = cost; bestDepth = depth; }
            }
            return best;
        }

        static int Depth(Type t) { int d = 0; for (; t != null; t = t.BaseType) d++; return d; }

        static Expression Convert(DynamicMetaObject arg, Type p)
        {
            if (arg.Value == null) return Expression.Default(p);
            Expression e = arg.Expression;
            if (e.Type != arg.LimitType) e = Expression.Convert(e, arg.LimitType);
            if (e.Type == p) return e;
            if (p.IsAssignableFrom(arg.LimitType) || (IsNum(arg.LimitType) && IsNum(p))) return Expression.Convert(e, p);
            return Expression.Convert(Expression.Call(typeof(Reflector).GetMethod("ConvertTo"), Expression.Convert(e, typeof(object)), Expression.Constant(p)), p);
        }

        internal static Expression[] Args(MethodBase m, DynamicMetaObject[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            var ret = new Expression[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                if (i < args.Length) ret[i] = Convert(args[i], pt);
                else if (ps[i].HasDefaultValue && ps[i].DefaultValue != null && pt.IsInstanceOfType(ps[i].DefaultValue)) ret[i] = Expression.Constant(ps[i].DefaultValue, pt);
                else ret[i] = Expression.Default(pt);
            }
            return ret;
        }

        internal static Expression Boxed(Expression e)
        {
            if (e.Type == typeof(void)) return Expression.Block(e, Expression.Constant(null));
            return e.Type == typeof(object) ? e : Expression.Convert(e, typeof(object));
        }

        internal static Expression Instance(DynamicMetaObject target)
        {
            return target.Expression.Type == target.LimitType ? target.Expression : Expression.Convert(target.Expression, target.LimitType);
        }

        internal static DynamicMetaObject Fail(Type exception, string msg, BindingRestrictions r)
        {
            return new DynamicMetaObject(Expression.Throw(Expression.New(exception.GetConstructor(new[] { typeof(string) }), Expression.Constant(msg)), typeof(object)), r);
        }

        internal static PropertyInfo FindProperty(Type t, string name, BindingFlags flags)
        {
            for (Type c = t; c != null; c = c.BaseType)
                foreach (PropertyInfo p in c.GetProperties(flags | BindingFlags.DeclaredOnly))
                    if (p.Name == name && p.GetIndexParameters().Length == 0) return p;
            return null;
        }

        internal static FieldInfo FindField(Type t, string name, BindingFlags flags)
        {
            for (Type c = t; c != null; c = c.BaseType)
            {
                FieldInfo f = c.GetField(name, flags | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }
    }

    /// <summary>(.name x): a property, a field or a method without arguments.</summary>
    public sealed class ClojureGetZeroArityMemberBinder : GetMemberBinder
    {
        readonly bool isStatic;

        ClojureGetZeroArityMemberBinder(string name, bool isStatic) : base(name, false) { this.isStatic = isStatic; }

        public static ClojureGetZeroArityMemberBinder CreateMe(ClojureContext context, string name, bool isStatic)
        {
            return new ClojureGetZeroArityMemberBinder(name, isStatic);
        }

        public override DynamicMetaObject FallbackGetMember(DynamicMetaObject target, DynamicMetaObject errorSuggestion)
        {
            if (!target.HasValue) return Defer(target);
            bool st = isStatic && target.Value is Type;
            BindingRestrictions r = st ? BindingRestrictions.GetInstanceRestriction(target.Expression, target.Value) : MemberBinding.Restrict(target);
            if (target.Value == null) return MemberBinding.Fail(typeof(NullReferenceException), "Cannot read " + Name + " of nil", r);
            Type t = st ? (Type)target.Value : target.LimitType;
            BindingFlags flags = BindingFlags.Public | (st ? BindingFlags.Static : BindingFlags.Instance);
            Expression inst = st ? null : MemberBinding.Instance(target);
            Expression body = null;
            PropertyInfo p = MemberBinding.FindProperty(t, Name, flags);
            if (p != null) body = Expression.Property(inst, p);
            else
            {
                FieldInfo f = MemberBinding.FindField(t, Name, flags);
                if (f != null) body = Expression.Field(inst, f);
                else
                {
                    MethodInfo m = (MethodInfo)MemberBinding.Pick(t.GetMethods(flags).Where(x => x.Name == Name), new DynamicMetaObject[0]);
                    if (m != null) body = Expression.Call(inst, m, MemberBinding.Args(m, new DynamicMetaObject[0]));
                }
            }
            if (body == null) return MemberBinding.Fail(typeof(MissingMemberException), "No member " + Name + " found for type " + t.FullName, r);
            return new DynamicMetaObject(MemberBinding.Boxed(body), r);
        }
    }

    /// <summary>(.Name x args...) on the target's runtime type, or (Type/Name args...) when static.</summary>
    public sealed class ClojureInvokeMemberBinder : InvokeMemberBinder
    {
        readonly bool isStatic;

        ClojureInvokeMemberBinder(string name, int argCount, bool isStatic)
            : base(name, false, new CallInfo(Math.Max(0, argCount - 1)))
        {
            this.isStatic = isStatic;
        }

        public static ClojureInvokeMemberBinder CreateMe(ClojureContext context, string name, int argCount, bool isStatic)
        {
            return new ClojureInvokeMemberBinder(name, argCount, isStatic);
        }

        public override DynamicMetaObject FallbackInvokeMember(DynamicMetaObject target, DynamicMetaObject[] args, DynamicMetaObject errorSuggestion)
        {
            if (!target.HasValue || args.Any(a => !a.HasValue)) return Defer(target, args);
            bool st = isStatic && target.Value is Type;
            BindingRestrictions r = MemberBinding.Restrict(target, args, st);
            if (target.Value == null) return MemberBinding.Fail(typeof(NullReferenceException), "Cannot call " + Name + " on nil", r);
            Type t = st ? (Type)target.Value : target.LimitType;
            BindingFlags flags = BindingFlags.Public | (st ? BindingFlags.Static : BindingFlags.Instance);
            var m = (MethodInfo)MemberBinding.Pick(t.GetMethods(flags).Where(x => x.Name == Name), args);
            if (m == null)
                return MemberBinding.Fail(typeof(MissingMethodException), "No method " + Name + " of " + t.FullName + " takes these " + args.Length + " arguments", r);
            Expression call = Expression.Call(st ? null : MemberBinding.Instance(target), m, MemberBinding.Args(m, args));
            return new DynamicMetaObject(MemberBinding.Boxed(call), r);
        }

        public override DynamicMetaObject FallbackInvoke(DynamicMetaObject target, DynamicMetaObject[] args, DynamicMetaObject errorSuggestion)
        {
            return MemberBinding.Fail(typeof(InvalidOperationException), "Cannot invoke the member " + Name, MemberBinding.Restrict(target, args, false));
        }
    }

    /// <summary>(new Type args...): the first site argument is the Type.</summary>
    public sealed class ClojureCreateInstanceBinder : CreateInstanceBinder
    {
        ClojureCreateInstanceBinder(int argCount) : base(new CallInfo(argCount)) { }

        public static ClojureCreateInstanceBinder CreateMe(ClojureContext context, int argCount)
        {
            return new ClojureCreateInstanceBinder(argCount);
        }

        public override DynamicMetaObject FallbackCreateInstance(DynamicMetaObject target, DynamicMetaObject[] args, DynamicMetaObject errorSuggestion)
        {
            if (!target.HasValue || args.Any(a => !a.HasValue)) return Defer(target, args);
            BindingRestrictions r = MemberBinding.Restrict(target, args, true);
            Type t = target.Value as Type;
            if (t == null) return MemberBinding.Fail(typeof(InvalidOperationException), "Not a type: " + target.Value, r);
            if (args.Length == 0 && t.IsValueType) return new DynamicMetaObject(MemberBinding.Boxed(Expression.New(t)), r);
            var c = (ConstructorInfo)MemberBinding.Pick(t.GetConstructors(), args);
            if (c == null) return MemberBinding.Fail(typeof(MissingMethodException), "No constructor of " + t.FullName + " takes these " + args.Length + " arguments", r);
            return new DynamicMetaObject(MemberBinding.Boxed(Expression.New(c, MemberBinding.Args(c, args))), r);
        }
    }
}

namespace clojure.clr.api
{
    /// <summary>The namespace is imported by the code but none of its members are used.</summary>
    public static class Clojure { }
}

namespace clojure.lang.CljCompiler.Ast
{
    /// <summary>The namespace is imported by the code but none of its members are used.</summary>
    public static class Expr { }
}
