/*
 * Reduce-kv step: writes the value into the value__ field when the key is :value__, skips every
 * other key, and returns the target so the fold continues.
 */
using System;
using clojure.lang;

[Serializable]
public class RemoteNotificationTypeSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static RemoteNotificationTypeSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public RemoteNotificationTypeSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // The hash case only narrows the match, and keyword identity decides. The value is
            // converted to the field's type first, e.g. a long 3 becomes an int 3 for an Int32
            // field. Nil is stored as null.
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
