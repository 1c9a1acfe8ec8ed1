/*
 * Reduce-kv step for NetworkReachabilityHydrator. On the :value__ key it converts the value to the
 * type of the field in ValueField and stores it in the boxed target.
 */
using System;
using clojure.lang;

[System.Serializable]
public class NetworkReachabilityFieldSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static NetworkReachabilityFieldSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public NetworkReachabilityFieldSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// Keys whose hash misses the case, or that are not this exact keyword, fall through and change
// nothing.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
// The boxed target is mutated in place, so returning it passes the write on to reduce-kv.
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
