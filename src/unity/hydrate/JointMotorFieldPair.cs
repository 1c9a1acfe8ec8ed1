// Restores the JointMotor2D hydrator lost with its slice: JointMotorFieldResolver
// (projects_unity_pellavel_triad_src_clj_unity_hydrate.cs) builds it, and a map spec is folded
// into the struct through JointMotor2DFieldWriter (DeepObject_Unity_Depth.cs).
using System;
using clojure.lang;

[Serializable]
public class JointMotorFieldPair : clojure.lang.AFunction {
    /// <summary>
    /// The vars are resolved once when the class loads, and getRawRoot is read on every call, so a
    /// later rebinding of a root is picked up.
    /// </summary>
    private static clojure.lang.Var VectorCheckVar = RT.var("clojure.core", "vector?");
    private static clojure.lang.Var MapCheckVar = RT.var("clojure.core", "map?");
    private static clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    private static clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public object MotorSpeedField;
    public object MaxMotorTorqueField;

    /// <summary>
    /// The fields are stored speed first, but invoke passes them to JointMotor2DFieldWriter torque
    /// first.
    /// </summary>
    public JointMotorFieldPair(object motorSpeedField, object maxMotorTorqueField) {
        MotorSpeedField = motorSpeedField;
        MaxMotorTorqueField = maxMotorTorqueField;
    }
    public override object invoke(object spec) {
        // A JointMotor2D that is already built passes through unchanged.
        if (spec is UnityEngine.JointMotor2D)
            return spec;
        // An empty vector means the default motor; a vector with any elements throws, since no
        // constructor taking arguments is handled.
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
            if (RT.count(spec) != 0)
                throw new Exception("Unsupported constructor arity");
            return default(UnityEngine.JointMotor2D);
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
            // A map may carry :constructor; only nil or an empty vector there lets hydration go
            // on.
            object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(ctorArgs) && RT.count(ctorArgs) != 0)
                throw new Exception("Unsupported constructor arity");
            object instance = default(UnityEngine.JointMotor2D);
            // Every map entry, :constructor included, goes to the writer, starting from the boxed
            // default struct; an empty map gives that default back.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new JointMotor2DFieldWriter(MaxMotorTorqueField, MotorSpeedField), instance, spec);
        }
        throw new Exception("Unsupported hydration spec");
    }
    /// <summary>
    /// The function has exactly one arity, taking the spec.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}
