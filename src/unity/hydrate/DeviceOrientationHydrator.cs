/*
 * Turns a spec into a UnityEngine.DeviceOrientation. An existing value passes through, and an
 * empty vector gives the default value. A map gives the default value with its :value__ entry
 * written in by reduce-kv through DeviceOrientationFieldSetter. ValueField is the FieldInfo the
 * factory looked up, and it is shared with every setter this hydrator creates.
 */
using System;
using clojure.lang;

[System.Serializable]
public class DeviceOrientationHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object DeviceOrientationType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
public object ValueField;
static DeviceOrientationHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
DeviceOrientationType = typeof(UnityEngine.DeviceOrientation);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public DeviceOrientationHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.DeviceOrientation)
{
result = spec;
}
else
{
object isVector;
// Truthy here means neither null nor false, as in Clojure; the map and constructor-vec checks use
// the same test.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// Only a zero-argument constructor is offered, so [] gives the default value and [1] throws.
switch(argCount)
{
case 0:
result = new UnityEngine.DeviceOrientation();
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
// A truthy constructor-vec result must be empty or the call throws; a falsy one falls back to the
// default value.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.DeviceOrientation();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.DeviceOrientation();
}
// Every entry is offered to the setter. {:value__ 2} turns the default into value 2 after the long
// 2 is converted to the field's type, and any other key is skipped.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new DeviceOrientationFieldSetter(this.ValueField), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// The else keyword is never null, so any spec that is neither a vector nor a map, nil included,
// throws here.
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
