/*
 * Runs reduce-kv over the map with NoOpSetter2, so every entry is visited but none changes
 * anything, and the target comes back as given.
 */
using System;
using clojure.lang;

[Serializable]
public class NoOpReducer2 : AFunction {
    protected internal static Var ReduceKvVar;
    static NoOpReducer2() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public NoOpReducer2() {
    }
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpSetter2(), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
