/*
 * Turns a spec into a UnityEngine.RenderBuffer. An existing RenderBuffer passes through, and an
 * empty vector gives the default value. A map also gives the default value, and it is then folded
 * through RenderBufferFieldSetter, which changes nothing. Unlike its siblings it carries no
 * reflected field.
 */
using System;
using clojure.lang;

[System.Serializable]
public class RenderBufferHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object RenderBufferType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
static RenderBufferHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
RenderBufferType = typeof(UnityEngine.RenderBuffer);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public RenderBufferHydrator(){
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.RenderBuffer)
{
result = spec;
}
else
{
object isVector;
// A check passes unless its result is null or false, the Clojure rule.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// Only the zero-argument constructor is offered, so [] yields the default RenderBuffer and any
// other length throws.
switch(argCount)
{
case 0:
result = new UnityEngine.RenderBuffer();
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
// If constructor-vec returns something truthy, it must be empty, or the call throws.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.RenderBuffer();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.RenderBuffer();
}
// The setter ignores every entry, so any map that gets this far comes out as the default
// RenderBuffer, whatever keys it holds.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new RenderBufferFieldSetter(), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// ElseKeyword is always non-null, so anything that is not a vector or map, nil included, throws.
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
