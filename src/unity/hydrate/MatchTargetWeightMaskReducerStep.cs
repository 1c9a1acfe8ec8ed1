/*
 * Reduce-kv step for MatchTargetWeightMask maps: one hash bit chooses between the :rotation-weight
 * and :position-xyzweight branches, keyword identity confirms the key, and the value is stored
 * unconverted. The target is returned either way.
 */
using System;
using clojure.lang;

[Serializable]
public class MatchTargetWeightMaskReducerStep : AFunction {
    protected internal static Keyword RotationWeightKeyword;
    protected internal static Keyword PositionXyzWeightKeyword;
    public object RotationWeightField;
    public object PositionXyzWeightField;
    static MatchTargetWeightMaskReducerStep() {
        RotationWeightKeyword = RT.keyword((string)null, "rotation-weight");
        PositionXyzWeightKeyword = RT.keyword((string)null, "position-xyzweight");
    }
    public MatchTargetWeightMaskReducerStep(object rotationWeightField, object positionXyzWeightField) {
        RotationWeightField = rotationWeightField;
        PositionXyzWeightField = positionXyzWeightField;
    }
    public override object invoke(object target, object key, object value) {
        // Bit 3 of the hash selects the branch. For example, a hash of 8 gives (8 >> 3) & 1 = 1,
        // the position branch, while a hash of 0 gives the rotation branch.
        switch ((Util.hash(key) >> 3 & 1) - 0) {
        case 0:
            if (key == (object)RotationWeightKeyword) {
                ((System.Reflection.FieldInfo)RotationWeightField).SetValue(target, value);
            }
            break;
        case 1:
            if (key == (object)PositionXyzWeightKeyword) {
                ((System.Reflection.FieldInfo)PositionXyzWeightField).SetValue(target, value);
            }
            break;
        }
        return target;
    }
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
