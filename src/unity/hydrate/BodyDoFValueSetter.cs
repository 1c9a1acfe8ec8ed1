/*
 * Reduce-kv step: writes the entry's value into the value__ field only when the key is :value__,
 * ignores other keys, and returns the target.
 */
using System;
using clojure.lang;

[Serializable]
public class BodyDoFValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static BodyDoFValueSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public BodyDoFValueSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Convert.ChangeType throws for values that don't fit the field's type, e.g. a long
            // beyond Int32 range for an Int32 field. Nil is stored as null without conversion.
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
