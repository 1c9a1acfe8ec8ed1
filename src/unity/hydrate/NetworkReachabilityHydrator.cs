/*
 * Turns a spec into a UnityEngine.iPhoneNetworkReachability. A value of that type is returned as
 * is, and an empty vector yields the default value. A map yields the default value and then has
 * its entries folded in by NetworkReachabilityFieldSetter. ValueField, supplied by the factory, is
 * the reflected field each setter writes.
 */
using System;
using clojure.lang;

[System.Serializable]
public class NetworkReachabilityHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object NetworkReachabilityType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
public object ValueField;
static NetworkReachabilityHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
NetworkReachabilityType = typeof(UnityEngine.iPhoneNetworkReachability);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public NetworkReachabilityHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.iPhoneNetworkReachability)
{
result = spec;
}
else
{
object isVector;
// A check passes when its result is neither null nor false, following Clojure truthiness.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// Only a zero-argument constructor is available, so [] gives the default value and any longer
// vector throws.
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
if((isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// A map may name a constructor through constructor-vec. When that result is truthy it must be
// empty, otherwise the call throws.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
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
// reduce-kv threads the default value through the setter entry by entry. For example, {:value__ 1}
// leaves the field set to 1 once converted, while other keys pass untouched.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkReachabilityFieldSetter(this.ValueField), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// ElseKeyword is always set, so this branch throws for every spec that is neither a vector nor a
// map, nil included.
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
