/*
 * Each zero-argument call reflects the positionXYZWeight and rotationWeight fields of
 * UnityEngine.MatchTargetWeightMask and returns a reducer holding them.
 */
using System;
using clojure.lang;

[Serializable]
public class MatchTargetWeightMaskReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static MatchTargetWeightMaskReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.MatchTargetWeightMask);
    }
    public MatchTargetWeightMaskReducerFactory() {
    }
    public override object invoke() {
        object positionXyzWeightField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("positionXYZWeight");
        object rotationWeightField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("rotationWeight");
        // The reducer takes rotation first, so the arguments are passed opposite to the lookup
        // order above. Reversing them would send each key to the other field.
        return new MatchTargetWeightMaskReducer(rotationWeightField, positionXyzWeightField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
