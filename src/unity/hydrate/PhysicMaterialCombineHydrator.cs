/*
 * Turns a spec into a UnityEngine.PhysicMaterialCombine. An existing value is passed through, and
 * an empty vector yields the default value. A map starts from the default value, and reduce-kv
 * applies its :value__ entry through PhysicMaterialCombineFieldSetter. ValueField is the
 * factory-supplied field shared by every setter created here.
 */
using System;
using clojure.lang;

[System.Serializable]
public class PhysicMaterialCombineHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object PhysicMaterialCombineType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
public object ValueField;
static PhysicMaterialCombineHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
PhysicMaterialCombineType = typeof(UnityEngine.PhysicMaterialCombine);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public PhysicMaterialCombineHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.PhysicMaterialCombine)
{
result = spec;
}
else
{
object isVector;
// A result counts as true unless it is null or boolean false, the Clojure rule.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// Only zero arguments are supported, so [] gives the default value and [0 1] throws.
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
if((isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// When constructor-vec returns something truthy, its count must be zero or the call throws. A
// falsy result just means the default value.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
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
// Each map entry reaches the setter in turn. {:value__ 3} ends with the field holding 3 converted
// to its type, and unrelated keys are left alone.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new PhysicMaterialCombineFieldSetter(this.ValueField), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// The keyword test always succeeds, so any spec that is not a vector or map, including nil, raises
// here.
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
