/*
 * Reduce-kv step for QualityLevelHydrator. A :value__ entry is converted to the type of the field
 * in ValueField and written into the boxed target.
 */
using System;
using clojure.lang;

[System.Serializable]
public class QualityLevelFieldSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static QualityLevelFieldSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public QualityLevelFieldSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// Both the hash case and the reference test must match; any other key leaves the target as it was.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
// The returned box is the same one SetValue changed, which keeps the write for the following step.
return target;
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 3:

return true;
}
}}
