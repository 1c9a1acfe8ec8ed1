/*
 * Runs clojure.core/reduce-kv over a property map, seeded with the target, using a new
 * ScreenOrientationSetter per call. A nil or empty map returns the target untouched.
 */
using System;
using clojure.lang;

[Serializable]
public class ScreenOrientationReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static ScreenOrientationReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public ScreenOrientationReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new ScreenOrientationSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
