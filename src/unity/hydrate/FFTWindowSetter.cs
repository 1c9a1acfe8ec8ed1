/*
 * Called once per map entry by reduce-kv: it sets the value__ field only for the :value__ key and
 * returns the target whether or not it wrote.
 */
using System;
using clojure.lang;

[Serializable]
public class FFTWindowSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static FFTWindowSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public FFTWindowSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Identity on the interned keyword confirms the hash case. Nil is written as null, and
            // any other value is first converted to the field's type.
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
