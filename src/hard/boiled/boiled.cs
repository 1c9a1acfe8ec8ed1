/*
 * Loads the hard.boiled namespace from C#. Initialize first switches to it with in-ns, then runs
 * PelvatraSetup to refer clojure.core, load pelvatra.core and hard.core, and import the
 * PelvatraState class. Finally, inside a transaction, it adds hard.boiled to *loaded-libs*. Each
 * class caches its Vars and Symbols in static fields set by its static constructor, and shares no
 * other state.
 */
using clojure.lang;
using System;
using System.ComponentModel;

[Description("{:clojure-namespace hard.boiled}")]
public class HardBoiledNamespace
{
    protected internal static Var InNamespaceVar;
    protected internal static AFn BoiledNamespaceSymbol;
    protected internal static AFn CoreNamespaceSymbol;

    /// <summary>
    /// PushNS pushes thread bindings that the finally pops, so the binding stack stays balanced
    /// even if constant setup throws.
    /// </summary>
    static HardBoiledNamespace()
    {
        try
        {
            global::clojure.lang.Compiler.PushNS();
            __static_ctor_helper_constants();
        }
        finally
        {
            Var.popThreadBindings();
        }
    }

    /// <summary>
    /// in-ns must come first so that the refer, require and use calls in PelvatraSetup act on
    /// hard.boiled.
    /// </summary>
    public static void Initialize()
    {
        ((IFn)InNamespaceVar.getRawRoot()).invoke(BoiledNamespaceSymbol);
        ((IFn)new PelvatraSetup()).invoke();
        // Registration is skipped only when loading clojure.core itself; these two symbols name
        // different namespaces, so the branch runs.
        if (!(BoiledNamespaceSymbol).Equals(CoreNamespaceSymbol))
        {
            // commute only works inside a transaction, so registration is wrapped in
            // runInTransaction.
            LockingTransaction.runInTransaction(new RegisterLoadedLibBoiled());
        }
    }

    static void __static_ctor_helper_constants()
    {
        InNamespaceVar = RT.var("clojure.core", "in-ns");
        BoiledNamespaceSymbol = (AFn)Symbol.intern((string)null, "hard.boiled");
        CoreNamespaceSymbol = (AFn)Symbol.intern((string)null, "clojure.core");
    }
}
[Serializable]
public class PelvatraSetup : AFunction
{
    /// <summary>
    /// Two symbols both name pelvatra.core: one is passed to require, the other to use.
    /// </summary>
    protected internal static Var ReferVar;
    protected internal static AFn ClojureCoreSymbol;
    protected internal static Var RequireVar;
    protected internal static AFn PelvatraCoreSymbol;
    protected internal static Var UseVar;
    protected internal static AFn PelvatraCoreUseSymbol;
    protected internal static AFn HardCoreSymbol;

    static PelvatraSetup()
    {
        ReferVar = RT.var("clojure.core", "refer");
        ClojureCoreSymbol = (AFn)Symbol.intern((string)null, "clojure.core");
        RequireVar = RT.var("clojure.core", "require");
        PelvatraCoreSymbol = (AFn)Symbol.intern((string)null, "pelvatra.core");
        UseVar = RT.var("clojure.core", "use");
        PelvatraCoreUseSymbol = (AFn)Symbol.intern((string)null, "pelvatra.core");
        HardCoreSymbol = (AFn)Symbol.intern((string)null, "hard.core");
    }

    public PelvatraSetup()
    {
    }

    public override object invoke()
    {
        // An empty frame is pushed and paired with the pop in the finally, even if a load throws.
        Var.pushThreadBindings((Associative)PersistentArrayMap.EMPTY);
        try
        {
            ((IFn)ReferVar.getRawRoot()).invoke(ClojureCoreSymbol);
            ((IFn)RequireVar.getRawRoot()).invoke(PelvatraCoreSymbol);
            ((IFn)UseVar.getRawRoot()).invoke(PelvatraCoreUseSymbol, HardCoreSymbol);
            // classForNameE throws if PelvatraState cannot be resolved. The value importClass
            // returns becomes the result of invoke.
            return global::clojure.lang.Compiler.CurrentNamespace.importClass(global::clojure.lang.RT.classForNameE("PelvatraState"));
        }
        finally
        {
            Var.popThreadBindings();
        }
    }

    /// <summary>
    /// Only the zero-argument call is supported; any other arity reports false.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            case 0:
                return true;
            default:
                return false;
        }
    }
}
[Serializable]
public class RegisterLoadedLibBoiled : AFunction
{
    protected internal static Var CommuteVar;
    protected internal static Var DerefVar;
    protected internal static Var LoadedLibsVar;
    protected internal static Var ConjVar;
    protected internal static AFn HardBoiledSymbol;

    static RegisterLoadedLibBoiled()
    {
        CommuteVar = RT.var("clojure.core", "commute");
        DerefVar = RT.var("clojure.core", "deref");
        LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
        ConjVar = RT.var("clojure.core", "conj");
        HardBoiledSymbol = (AFn)Symbol.intern((string)null, "hard.boiled");
    }

    public RegisterLoadedLibBoiled()
    {
    }

    public override object invoke()
    {
        // deref on the Var yields the *loaded-libs* ref, and commute applies conj with hard.boiled
        // to its set. For example, #{clojure.core} becomes #{clojure.core hard.boiled}, and a
        // repeat load leaves it unchanged.
        return ((IFn)CommuteVar.getRawRoot()).invoke((object)((IFn)DerefVar.getRawRoot()).invoke((object)LoadedLibsVar), (object)ConjVar.getRawRoot(), (object)HardBoiledSymbol);
    }

    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            case 0:
                return true;
            default:
                return false;
        }
    }
}
