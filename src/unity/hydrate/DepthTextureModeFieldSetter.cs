/// <summary>
/// reduce-kv step that DepthTextureModeHydrator uses to write a map's value__ entry into the enum's
/// backing field, returning the target each time.
/// </summary>
[System.Serializable]
public class DepthTextureModeFieldSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword = clojure.lang.RT.keyword(null, "value__");
    public object ValueField;
    public DepthTextureModeFieldSetter(object valueField) {ValueField=valueField;
}
        public override object invoke(object target, object key, object value) {
// A matching hash alone is not enough: the key must also be the very ValueKeyword instance. Values
// go through Convert.ChangeType, so a long becomes the field's integral type, while null is passed
// straight through.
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
