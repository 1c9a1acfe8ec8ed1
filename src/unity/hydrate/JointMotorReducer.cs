/*
 * Applies a property map to a target through reduce-kv, holding the three reflected
 * UnityEngine.JointMotor fields. On each two-argument call it passes them, in the same order, to a
 * new JointMotorSetter. The fold returns the target after the last entry, or at once for an empty
 * map.
 */
using System;
using clojure.lang;

[Serializable]
public class JointMotorReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object TargetVelocityField;
    public object FreeSpinField;
    public object ForceField;
    static JointMotorReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public JointMotorReducer(object targetVelocityField, object freeSpinField, object forceField) {
        TargetVelocityField = targetVelocityField;
        FreeSpinField = freeSpinField;
        ForceField = forceField;
    }
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new JointMotorSetter(TargetVelocityField, FreeSpinField, ForceField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
