// Stands in for the compiled pelvatra.core namespace: the loader and `cmpt`, the component of a type
// on a GameObject or on a component's GameObject.
using System;
using System.ComponentModel;
using clojure.lang;

[Description("{:clojure-namespace pelvatra.core}")]
public class PelvatraCoreNamespace {
    protected internal static Var InNsVar;
    protected internal static AFn PelvatraCoreSymbol;
    protected internal static Var CmptVar;
    protected internal static Keyword ArglistsKeyword;
    protected internal static object CmptArglists;
    protected internal static Keyword FileKeyword;

    static PelvatraCoreNamespace() {
        try {
            Compiler.PushNS();
            InNsVar = RT.var("clojure.core", "in-ns");
            PelvatraCoreSymbol = Symbol.intern(null, "pelvatra.core");
            CmptVar = RT.var("pelvatra.core", "cmpt");
            ArglistsKeyword = RT.keyword(null, "arglists");
            CmptArglists = PersistentList.create(new object[] { RT.vector(new object[] { Symbol.intern(null, "obj"), Symbol.intern(null, "t") }) });
            FileKeyword = RT.keyword(null, "file");
        } finally {
            Var.popThreadBindings();
        }
    }

    public static void Initialize() {
        ((IFn)InNsVar.getRawRoot()).invoke(PelvatraCoreSymbol);
        ((IFn)new ReferClojureCore()).invoke();
        LockingTransaction.runInTransaction(new RegisterLib(PelvatraCoreSymbol));
        CmptVar.setMeta(RT.mapUniqueKeys(new object[] { ArglistsKeyword, CmptArglists, FileKeyword, "pelvatra/core.clj" }));
        CmptVar.bindRoot(new ComponentOf());
    }
}

[Serializable]
public class ComponentOf : AFunction {
    public override object invoke(object obj, object t) {
        var go = obj as UnityEngine.GameObject ?? ((UnityEngine.Component)obj).gameObject;
        return go.GetComponent((Type)t);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// (refer 'clojure.core) in the namespace being loaded, inside its own binding frame.
/// </summary>
[Serializable]
public class ReferClojureCore : AFunction {
    protected internal static Var ReferVar;
    protected internal static AFn ClojureCoreSymbol;

    static ReferClojureCore() {
        ReferVar = RT.var("clojure.core", "refer");
        ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    }

    public override object invoke() {
        Var.pushThreadBindings(PersistentArrayMap.EMPTY);
        try {
            return ((IFn)ReferVar.getRawRoot()).invoke(ClojureCoreSymbol);
        } finally {
            Var.popThreadBindings();
        }
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Conj's a namespace onto *loaded-libs*; each loader runs it inside a transaction.
/// </summary>
[Serializable]
public class RegisterLib : AFunction {
    protected internal static Var CommuteVar;
    protected internal static Var DerefVar;
    protected internal static Var LoadedLibsVar;
    protected internal static Var ConjVar;
    readonly object lib;

    static RegisterLib() {
        CommuteVar = RT.var("clojure.core", "commute");
        DerefVar = RT.var("clojure.core", "deref");
        LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
        ConjVar = RT.var("clojure.core", "conj");
    }

    public RegisterLib(object lib) {
        this.lib = lib;
    }

    public override object invoke() {
        return ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), lib);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}
