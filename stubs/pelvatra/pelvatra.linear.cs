// Stands in for the compiled pelvatra.linear namespace: the loader and Vector3 arithmetic v3+, v3-
// and v3* (vector times number).
using System;
using System.ComponentModel;
using clojure.lang;
using UnityEngine;

[Description("{:clojure-namespace pelvatra.linear}")]
public class PelvatraLinearNamespace {
    protected internal static Var InNsVar;
    protected internal static AFn PelvatraLinearSymbol;
    protected internal static Var V3AddVar;
    protected internal static Var V3SubtractVar;
    protected internal static Var V3MultiplyVar;
    protected internal static Keyword ArglistsKeyword;
    protected internal static object PairArglists;
    protected internal static Keyword FileKeyword;

    static PelvatraLinearNamespace() {
        try {
            Compiler.PushNS();
            InNsVar = RT.var("clojure.core", "in-ns");
            PelvatraLinearSymbol = Symbol.intern(null, "pelvatra.linear");
            V3AddVar = RT.var("pelvatra.linear", "v3+");
            V3SubtractVar = RT.var("pelvatra.linear", "v3-");
            V3MultiplyVar = RT.var("pelvatra.linear", "v3*");
            ArglistsKeyword = RT.keyword(null, "arglists");
            PairArglists = PersistentList.create(new object[] { RT.vector(new object[] { Symbol.intern(null, "a"), Symbol.intern(null, "b") }) });
            FileKeyword = RT.keyword(null, "file");
        } finally {
            Var.popThreadBindings();
        }
    }

    public static void Initialize() {
        ((IFn)InNsVar.getRawRoot()).invoke(PelvatraLinearSymbol);
        ((IFn)new ReferClojureCore()).invoke();
        LockingTransaction.runInTransaction(new RegisterLib(PelvatraLinearSymbol));
        V3AddVar.setMeta(RT.mapUniqueKeys(new object[] { ArglistsKeyword, PairArglists, FileKeyword, "pelvatra/linear.clj" }));
        V3AddVar.bindRoot(new V3Add());
        V3SubtractVar.setMeta(RT.mapUniqueKeys(new object[] { ArglistsKeyword, PairArglists, FileKeyword, "pelvatra/linear.clj" }));
        V3SubtractVar.bindRoot(new V3Subtract());
        V3MultiplyVar.setMeta(RT.mapUniqueKeys(new object[] { ArglistsKeyword, PairArglists, FileKeyword, "pelvatra/linear.clj" }));
        V3MultiplyVar.bindRoot(new V3Multiply());
    }
}

[Serializable]
public class V3Add : AFunction {
    public override object invoke(object a, object b) {
        return (Vector3)a + (Vector3)b;
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

[Serializable]
public class V3Subtract : AFunction {
    public override object invoke(object a, object b) {
        return (Vector3)a - (Vector3)b;
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

[Serializable]
public class V3Multiply : AFunction {
    public override object invoke(object a, object b) {
        return (Vector3)a * RT.floatCast(b);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}
