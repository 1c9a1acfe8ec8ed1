/*
 * Folds a property map into a target through clojure.core/reduce-kv, building an FFTWindowSetter
 * around the stored field on every call. The root of reduce-kv is read on each call, not cached.
 */
using System;
using clojure.lang;

[Serializable]
public class FFTWindowReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static FFTWindowReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public FFTWindowReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new FFTWindowSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
