/*
 * Reduce-kv step for PhysicMaterialCombineHydrator that writes a :value__ entry into the reflected
 * field in ValueField. The value is converted to the field's type, and the target is returned.
 */
using System;
using clojure.lang;

[System.Serializable]
public class PhysicMaterialCombineFieldSetter : clojure.lang.AFunction {
protected internal static clojure.lang.Keyword ValueKeyword;
public object ValueField;
static PhysicMaterialCombineFieldSetter(){
ValueKeyword = clojure.lang.RT.keyword(null, "value__");
}
public PhysicMaterialCombineFieldSetter(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object target, object key, object value){
switch(clojure.lang.Util.hash(key))
{
case 847938644:
// The hash switch is a quick filter; only the very keyword interned in the static constructor gets
// through.
if(key == (object)ValueKeyword)
{
((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
// FieldInfo.SetValue mutated the boxed target, so this same object is what the next reduce-kv step
// receives.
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
