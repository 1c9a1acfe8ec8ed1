/*
 * Applies a property map to a target via reduce-kv, holding the height, refresh-rate and width
 * fields reflected from UnityEngine.Resolution. On each call it passes them to a new
 * ResolutionSetter in that order. The result is the target after every entry.
 */
using System;
using clojure.lang;

[Serializable]
public class ResolutionReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object HeightField;
    public object RefreshRateField;
    public object WidthField;
    static ResolutionReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public ResolutionReducer(object heightField, object refreshRateField, object widthField) {
        HeightField = heightField;
        RefreshRateField = refreshRateField;
        WidthField = widthField;
    }
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new ResolutionSetter(HeightField, RefreshRateField, WidthField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
