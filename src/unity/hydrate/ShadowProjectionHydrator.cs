using System;
using clojure.lang;

/// <summary>
/// Turns a spec into a ShadowProjection. It accepts an existing value, an empty vector, or a map of
/// field values.
/// </summary>
[System.Serializable]
public class ShadowProjectionHydrator : clojure.lang.AFunction {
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
static ShadowProjectionHydrator(){
const__0 = clojure.lang.RT.var("clojure.core", "instance?");
const__1 = typeof(UnityEngine.ShadowProjection);
const__2 = clojure.lang.RT.var("clojure.core", "vector?");
const__3 = clojure.lang.RT.var("clojure.core", "count");
const__4 = 0;
const__5 = clojure.lang.RT.var("clojure.core", "map?");
const__6 = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
const__7 = 0;
const__8 = clojure.lang.RT.var("clojure.core", "reduce-kv");
const__9 = clojure.lang.RT.keyword(null, "else");
}
public ShadowProjectionHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
/// <summary>
/// Each test treats any value except null and false as true, following Clojure.
/// </summary>
public override object invoke(object spec){
object result;
// An existing ShadowProjection is returned without change.
if(spec is UnityEngine.ShadowProjection)
{
result = spec;
}
else
{
object isVector;
if((isVector = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
// Only a zero-argument vector is accepted and gives the zero-valued enum. A longer vector throws.
int argCount = RT.count(spec);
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
if((isMap = ((clojure.lang.IFn)const__5.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// constructor-vec may supply arguments. Without them the zero value is the base that the map
// entries are applied to.
object constructorVec = ((clojure.lang.IFn)const__6.getRawRoot()).invoke(spec);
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
// A :value__ entry overwrites the backing field through the cached FieldInfo. Other keys have no
// effect.
result = ((clojure.lang.IFn)const__8.getRawRoot()).invoke(new ShadowProjectionFieldSetter(this.ValueField), result, spec);
}
else
{
// The :else keyword is always truthy, so every remaining spec kind throws.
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
