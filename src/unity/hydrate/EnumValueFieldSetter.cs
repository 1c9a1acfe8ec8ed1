/// <summary>
/// Three-argument reduce-kv step that writes a :value__ entry into the value__ field it holds. It
/// converts the value with Convert.ChangeType and returns the target.
/// </summary>
[System.Serializable]
public class EnumValueFieldSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword = clojure.lang.RT.keyword(null, "value__");
    public object ValueField;
    public EnumValueFieldSetter(object valueField) {ValueField=valueField;
}
        public override object invoke(object target, object key, object value) {
// Dispatch on the key's hash, then compare by reference against the interned keyword. Keys that
// fail either test fall through with the target untouched.
switch(clojure.lang.Util.hash(key)){
case 847938644:
         if (key == ValueKeyword)
        ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
break;
}
            return target;
}
    public override bool HasArity(int arity) {
if (arity == 3) return true;
return false;}}
