/*
 * Reduce-kv step: writes the entry's value into the value__ field only for the :value__ key,
 * ignores all others, and returns the target.
 */
using System;
using clojure.lang;

[Serializable]
public class TextureFormatSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;
    static TextureFormatSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public TextureFormatSetter(object valueField) => ValueField = valueField;
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Convert.ChangeType throws when the value can't become the field's type, e.g. a long
            // too large for an Int32 field. Nil skips conversion and is stored as null.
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
