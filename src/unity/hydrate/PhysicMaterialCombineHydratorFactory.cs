/*
 * Produces a PhysicMaterialCombineHydrator holding the value__ field of the PhysicMaterialCombine
 * type. That field is used for every later write.
 */
using System;
using clojure.lang;

[System.Serializable]
public class PhysicMaterialCombineHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var IdentityVar;
protected internal static object PhysicMaterialCombineType;
static PhysicMaterialCombineHydratorFactory(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
PhysicMaterialCombineType = typeof(UnityEngine.PhysicMaterialCombine);
}
public PhysicMaterialCombineHydratorFactory(){
}
public override object invoke(){
// identity passes the Type through unchanged. GetField locates value__, the instance field that
// holds an enum's underlying value.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(PhysicMaterialCombineType)).GetField("value__");
return (object)new PhysicMaterialCombineHydrator(fieldInfo);
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
