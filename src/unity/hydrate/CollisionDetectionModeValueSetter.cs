/*
 * Reduce-kv step that stores a :value__ map entry in the reflected field held in ValueField and
 * converts the value to that field's type first. It returns the target so the next step sees the
 * write.
 */
using System;
using clojure.lang;

[System.Serializable]
public class CollisionDetectionModeValueSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static CollisionDetectionModeValueSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public CollisionDetectionModeValueSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// The hash case only narrows the key. The reference test against the interned keyword decides, so
// any other key leaves the target untouched.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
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
