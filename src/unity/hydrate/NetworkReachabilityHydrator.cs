using System;
using clojure.lang;

/// <summary>
/// Turns a spec into UnityEngine.iPhoneNetworkReachability, which is the type behind this file's
/// NetworkReachability name.
/// </summary>
[System.Serializable]
public class NetworkReachabilityHydrator : clojure.lang.AFunction {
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
static NetworkReachabilityHydrator(){
const__0 = clojure.lang.RT.var("clojure.core", "instance?");
const__1 = typeof(UnityEngine.iPhoneNetworkReachability);
const__2 = clojure.lang.RT.var("clojure.core", "vector?");
const__3 = clojure.lang.RT.var("clojure.core", "count");
const__4 = 0;
const__5 = clojure.lang.RT.var("clojure.core", "map?");
const__6 = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
const__7 = 0;
const__8 = clojure.lang.RT.var("clojure.core", "reduce-kv");
const__9 = clojure.lang.RT.keyword(null, "else");
}
public NetworkReachabilityHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
/// <summary>
/// Branches use Clojure truthiness, where only null and false are treated as false.
/// </summary>
public override object invoke(object spec){
object result;
// A spec that is already an iPhoneNetworkReachability is passed through untouched.
if(spec is UnityEngine.iPhoneNetworkReachability)
{
result = spec;
}
else
{
object isVector;
if((isVector = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
// Only zero arguments are allowed. [] gives the zero-valued enum, and any other count throws.
int argCount = RT.count(spec);
switch(argCount)
{
case 0:
result = new UnityEngine.iPhoneNetworkReachability();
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
// When constructor-vec returns nil or false, hydration starts from the zero value and relies on
// the map entries alone.
object constructorVec = ((clojure.lang.IFn)const__6.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.iPhoneNetworkReachability();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.iPhoneNetworkReachability();
}
// Each map entry is folded onto the new value. A :value__ entry sets the backing field through
// reflection.
result = ((clojure.lang.IFn)const__8.getRawRoot()).invoke(new NetworkReachabilityFieldSetter(this.ValueField), result, spec);
}
else
{
// :else is never null, so any spec that is not an instance, a vector or a map throws.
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
