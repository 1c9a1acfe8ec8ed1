/*
 * Turns a spec into a UnityEngine.ShadowProjection. A ShadowProjection passes through, and an
 * empty vector gives the default value. A map gives the default value with its :value__ entry
 * written in by ShadowProjectionFieldSetter under reduce-kv. ValueField comes from the factory and
 * is shared with each setter.
 */
using System;
using clojure.lang;

[System.Serializable]
public class ShadowProjectionHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object ShadowProjectionType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
public object ValueField;
static ShadowProjectionHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
ShadowProjectionType = typeof(UnityEngine.ShadowProjection);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public ShadowProjectionHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.ShadowProjection)
{
result = spec;
}
else
{
object isVector;
// Truthy means neither null nor false, matching Clojure; the map and constructor-vec checks repeat
// this test.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// Only zero arguments are accepted, so [] gives the default value and [1] throws.
switch(argCount)
{
case 0:
result = new UnityEngine.ShadowProjection();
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
// A truthy constructor-vec result must have count zero or the call throws. Otherwise the default
// value is used.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.ShadowProjection();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.ShadowProjection();
}
// Each entry goes to the setter. {:value__ 1} leaves the field at 1 after conversion, and other
// keys do nothing.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ShadowProjectionFieldSetter(this.ValueField), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// The else keyword is never null, so any other spec, nil included, throws here.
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
