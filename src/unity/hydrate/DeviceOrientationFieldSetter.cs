/*
 * Step function that DeviceOrientationHydrator passes to reduce-kv. For the :value__ key it
 * converts the value to the type of the field in ValueField and writes it into the boxed target.
 */
using System;
using clojure.lang;

[System.Serializable]
public class DeviceOrientationFieldSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static DeviceOrientationFieldSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public DeviceOrientationFieldSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// Convert.ChangeType throws if the value cannot become the field's type, and that aborts the whole
// hydration.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
// The write changes the boxed object itself, so returning that same box carries it to the next
// step and to the caller.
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
