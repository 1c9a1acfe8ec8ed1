using System;
using clojure.lang;

/// <summary>
/// Turns a spec into a RenderBuffer. It accepts an existing instance, an empty vector, or a map.
/// </summary>
[System.Serializable]
public class RenderBufferHydrator : clojure.lang.AFunction {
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
static RenderBufferHydrator(){
const__0 = clojure.lang.RT.var("clojure.core", "instance?");
const__1 = typeof(UnityEngine.RenderBuffer);
const__2 = clojure.lang.RT.var("clojure.core", "vector?");
const__3 = clojure.lang.RT.var("clojure.core", "count");
const__4 = 0;
const__5 = clojure.lang.RT.var("clojure.core", "map?");
const__6 = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
const__7 = 0;
const__8 = clojure.lang.RT.var("clojure.core", "reduce-kv");
const__9 = clojure.lang.RT.keyword(null, "else");
}
public RenderBufferHydrator(){
}
/// <summary>
/// Branch tests use Clojure truthiness, where null and false are the only false values.
/// </summary>
public override object invoke(object spec){
object result;
// A spec that is already a RenderBuffer is returned as is.
if(spec is UnityEngine.RenderBuffer)
{
result = spec;
}
else
{
object isVector;
if((isVector = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
// Only the parameterless construction is supported. [] gives a default RenderBuffer, and any other
// argument count throws.
int argCount = RT.count(spec);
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
if((isMap = ((clojure.lang.IFn)const__5.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// If constructor-vec yields arguments, their count must be zero. Otherwise a default RenderBuffer
// is used.
object constructorVec = ((clojure.lang.IFn)const__6.getRawRoot()).invoke(spec);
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
// The map is still folded, but the setter ignores every key, so a map always gives a default
// RenderBuffer.
result = ((clojure.lang.IFn)const__8.getRawRoot()).invoke(new RenderBufferFieldSetter(), result, spec);
}
else
{
// :else is never null, so any unsupported spec throws.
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
