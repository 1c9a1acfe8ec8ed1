using System;
using clojure.lang;

/// <summary>
/// Turns a spec into a PhysicMaterialCombine. It accepts an existing value, an empty vector, or a
/// map of field values.
/// </summary>
[System.Serializable]
public class PhysicMaterialCombineHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
protected internal static clojure.lang.Var const__2;
protected internal static clojure.lang.Var const__3;
protected internal static object const__4;
protected internal static clojure.lang.Var const__5;
protected internal static clojure.lang.Var const__6;
protected internal static object const__7;
protected internal static clojure.lang.Var const__8;
protected internal static clojure.lang.Keyword const__9;
public object ValueField;
static PhysicMaterialCombineHydrator(){
const__0 = clojure.lang.RT.var("clojure.core", "instance?");
const__1 = typeof(UnityEngine.PhysicMaterialCombine);
const__2 = clojure.lang.RT.var("clojure.core", "vector?");
const__3 = clojure.lang.RT.var("clojure.core", "count");
const__4 = 0;
const__5 = clojure.lang.RT.var("clojure.core", "map?");
const__6 = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
const__7 = 0;
const__8 = clojure.lang.RT.var("clojure.core", "reduce-kv");
const__9 = clojure.lang.RT.keyword(null, "else");
}
public PhysicMaterialCombineHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
/// <summary>
/// All tests here treat only null and false as false, following Clojure.
/// </summary>
public override object invoke(object spec){
object result;
// An existing PhysicMaterialCombine is returned unchanged, with no validation.
if(spec is UnityEngine.PhysicMaterialCombine)
{
result = spec;
}
else
{
object isVector;
if((isVector = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
// Only the zero-argument form is accepted. [] gives the zero-valued enum, and a longer vector
// throws.
int argCount = RT.count(spec);
switch(argCount)
{
case 0:
result = new UnityEngine.PhysicMaterialCombine();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
object isMap;
if((isMap = ((clojure.lang.IFn)const__5.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// Arguments from constructor-vec must also number zero. If there are none, the zero value is the
// base for the map.
object constructorVec = ((clojure.lang.IFn)const__6.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.PhysicMaterialCombine();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.PhysicMaterialCombine();
}
// Map entries are folded onto the new value, and only :value__ writes the backing field.
result = ((clojure.lang.IFn)const__8.getRawRoot()).invoke(new PhysicMaterialCombineFieldSetter(this.ValueField), result, spec);
}
else
{
// :else is always truthy, so every unsupported spec throws.
clojure.lang.Keyword elseKey = const__9;
object elseTest = elseKey;
if((object)elseKey != null && (!(elseTest is bool) || (bool)elseTest))
{
throw new System.Exception("Unsupported hydration spec");
}
else
{
result = null;
}
}
}
}
return result;
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 1:

return true;
}
}}
