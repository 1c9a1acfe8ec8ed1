/*
 * Wraps the FieldInfo held in ValueField in a fresh step function on each two-argument call and
 * runs clojure.core/reduce-kv with the target as the seed, so an empty map returns the target
 * untouched.
 */
using System;
using clojure.lang;

/// <summary>
/// Applies every entry of a property map to the target through AnimationPlayModeValueReducerStep.
/// </summary>
[Serializable]
public class AnimationPlayModeValueReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static AnimationPlayModeValueReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public AnimationPlayModeValueReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new AnimationPlayModeValueReducerStep(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
