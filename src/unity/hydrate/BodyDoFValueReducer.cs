/*
 * Runs clojure.core/reduce-kv over the property map, seeded with the target, using a new
 * BodyDoFValueSetter per call. An empty map returns the target as given.
 */
using System;
using clojure.lang;

[Serializable]
public class BodyDoFValueReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static BodyDoFValueReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public BodyDoFValueReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new BodyDoFValueSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
