/// <summary>
/// reduce-kv step used by LocationServiceStatusReducer. It writes a :value__ entry into the held
/// field after Convert.ChangeType and returns the target for the next entry.
/// </summary>
[System.Serializable]
public class LocationStatusFieldSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword = clojure.lang.RT.keyword(null, "value__");
    public object ValueField;
    public LocationStatusFieldSetter(object valueField) {ValueField=valueField;
}
        public override object invoke(object target, object key, object value) {
// Hash dispatch followed by a reference check, so only the interned :value__ keyword writes; all
// other keys are skipped.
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
