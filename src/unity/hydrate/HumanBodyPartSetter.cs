/*
 * Reduce-kv step for one entry: the :value__ key sets the reflected field, every other key is
 * ignored, and the target is handed back for the next entry.
 */
using System;
using clojure.lang;

[Serializable]
public class HumanBodyPartSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static HumanBodyPartSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public HumanBodyPartSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // The hash case only narrows the match, and this identity test decides it. The value
            // is converted to the field's type, so a long 1 becomes an int 1 for an Int32 field,
            // while nil stays null.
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
