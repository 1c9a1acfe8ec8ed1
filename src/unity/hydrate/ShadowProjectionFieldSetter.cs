/*
 * Reduce-kv step for ShadowProjectionHydrator. For :value__ it converts the value to the type of
 * the field in ValueField and sets it on the boxed target.
 */
using System;
using clojure.lang;

[System.Serializable]
public class ShadowProjectionFieldSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static ShadowProjectionFieldSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public ShadowProjectionFieldSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// The hash case narrows the match, and the identity check with the interned keyword confirms it;
// other keys skip the write.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
// Returning the mutated box hands the new value to the next reduce-kv step.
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
