/*
 * Each zero-argument call reflects the targetVelocity, force and freeSpin fields of
 * UnityEngine.JointMotor and returns a JointMotorReducer that holds them.
 */
using System;
using clojure.lang;

[Serializable]
public class JointMotorReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static JointMotorReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.JointMotor);
    }
    public JointMotorReducerFactory() {
    }
    public override object invoke() {
        object targetVelocityField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("targetVelocity");
        object forceField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("force");
        object freeSpinField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("freeSpin");
        // The arguments follow the reducer's constructor order (target velocity, free spin,
        // force), not the lookup order above. Swapping two of them would make keys write into the
        // wrong fields.
        return new JointMotorReducer(targetVelocityField, freeSpinField, forceField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
