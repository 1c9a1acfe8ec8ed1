/*
 * Reduce-kv step for JointMotor maps: two hash bits pick a branch, keyword identity confirms it,
 * and the value goes unconverted into the matching field. The target is returned whether or not
 * anything was written.
 */
using System;
using clojure.lang;

[Serializable]
public class JointMotorSetter : AFunction {
    protected internal static Keyword FreeSpinKeyword;
    protected internal static Keyword ForceKeyword;
    protected internal static Keyword TargetVelocityKeyword;
    public object TargetVelocityField;
    public object FreeSpinField;
    public object ForceField;
    static JointMotorSetter() {
        FreeSpinKeyword = RT.keyword((string)null, "free-spin");
        ForceKeyword = RT.keyword((string)null, "force");
        TargetVelocityKeyword = RT.keyword((string)null, "target-velocity");
    }
    public JointMotorSetter(object targetVelocityField, object freeSpinField, object forceField) {
        TargetVelocityField = targetVelocityField;
        FreeSpinField = freeSpinField;
        ForceField = forceField;
    }
    public override object invoke(object target, object key, object value) {
        // Bits 4 and 5 of the hash give 0 to 3. For example, a hash of 0x35 gives (0x35 >> 4) & 3
        // = 3, which is the target-velocity branch. A key that lands on 1 matches nothing and is
        // ignored.
        switch ((Util.hash(key) >> 4 & 3) - 0) {
        case 0:
            // Values are set without conversion, so they must already have the field's type, or
            // FieldInfo.SetValue throws.
            if (key == (object)FreeSpinKeyword) {
                ((System.Reflection.FieldInfo)FreeSpinField).SetValue(target, value);
            }
            break;
        case 2:
            if (key == (object)ForceKeyword) {
                ((System.Reflection.FieldInfo)ForceField).SetValue(target, value);
            }
            break;
        case 3:
            if (key == (object)TargetVelocityKeyword) {
                ((System.Reflection.FieldInfo)TargetVelocityField).SetValue(target, value);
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
