/*
 * Applies one reduce-kv entry: only the :value__ keyword writes to the reflected field, other keys
 * are skipped, and the target is returned so the fold goes on.
 */
using System;
using clojure.lang;

[Serializable]
public class AnimationPlayModeValueReducerStep : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static AnimationPlayModeValueReducerStep() => ValueKeyword = RT.keyword((string)null, "value__");
    public AnimationPlayModeValueReducerStep(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // The hash match only narrows the choice, and the keyword identity check decides.
            // Non-null values go through Convert.ChangeType to the field's type, e.g. a long 2
            // becomes an int 2 for an Int32 field.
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
