/*
 * Reduce-kv step: only the :value__ key writes to the reflected field, and any other key passes
 * through. The target is returned so reduce-kv can hand it to the next entry.
 */
using System;
using clojure.lang;

[Serializable]
public class NetworkStateSynchronizationSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static NetworkStateSynchronizationSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public NetworkStateSynchronizationSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Identity on the interned keyword confirms the hash case. Nil is written as null,
            // while other values are converted by Convert.ChangeType, which throws when the value
            // cannot fit the field's type.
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
