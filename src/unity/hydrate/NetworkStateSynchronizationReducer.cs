/*
 * Folds a property map into a target with clojure.core/reduce-kv, creating a
 * NetworkStateSynchronizationSetter around the stored field per call. The seed is the target, so a
 * nil or empty map returns it as is.
 */
using System;
using clojure.lang;

[Serializable]
public class NetworkStateSynchronizationReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static NetworkStateSynchronizationReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public NetworkStateSynchronizationReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkStateSynchronizationSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
