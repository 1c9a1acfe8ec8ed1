using System;
using clojure.lang;

/// <summary>
/// Builds a PhysicMaterialCombineHydrator that carries the FieldInfo for "value__", looked up once
/// per factory call.
/// </summary>
[System.Serializable]
public class PhysicMaterialCombineHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
static PhysicMaterialCombineHydratorFactory(){
const__0 = clojure.lang.RT.var("clojure.core", "identity");
const__1 = typeof(UnityEngine.PhysicMaterialCombine);
}
public PhysicMaterialCombineHydratorFactory(){
}
public override object invoke(){
// "value__" is the backing field .NET gives every enum. GetField returns null if the type has no
// such field.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1)).GetField("value__");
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
