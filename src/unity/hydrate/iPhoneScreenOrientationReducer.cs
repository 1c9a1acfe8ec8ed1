/*
 * Applies a property map to a target with clojure.core/reduce-kv, creating an
 * iPhoneScreenOrientationSetter around the stored field per call. Because the target is the seed,
 * an empty map returns it unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class iPhoneScreenOrientationReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static iPhoneScreenOrientationReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public iPhoneScreenOrientationReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new iPhoneScreenOrientationSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
