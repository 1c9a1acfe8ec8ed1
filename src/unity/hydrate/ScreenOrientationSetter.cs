/*
 * Reduce-kv step for a single entry: only :value__ writes into the reflected field, other keys are
 * ignored, and the target is returned to continue the fold.
 */
using System;
using clojure.lang;

[Serializable]
public class ScreenOrientationSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static ScreenOrientationSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public ScreenOrientationSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Identity on the interned keyword confirms the hash case. Non-null values are
            // converted to the field's type, e.g. a long 4 to an int 4 for an Int32 field. Nil is
            // written as null.
            if (key == (object)ValueKeyword) {
                ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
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
