/*
 * Runs reduce-kv over a property map with the target as the seed. On each call it passes the two
 * reflected fields to a new MatchTargetWeightMaskReducerStep. Keys that the step doesn't recognise
 * leave the target unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class MatchTargetWeightMaskReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object RotationWeightField;
    public object PositionXyzWeightField;
    static MatchTargetWeightMaskReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public MatchTargetWeightMaskReducer(object rotationWeightField, object positionXyzWeightField) {
        RotationWeightField = rotationWeightField;
        PositionXyzWeightField = positionXyzWeightField;
    }
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new MatchTargetWeightMaskReducerStep(RotationWeightField, PositionXyzWeightField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
