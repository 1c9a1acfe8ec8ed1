/*
 * Creates a NetworkReachabilityHydrator bound to the value__ field of iPhoneNetworkReachability.
 * Every setter that hydrator builds then uses that field.
 */
using System;
using clojure.lang;

[System.Serializable]
public class NetworkReachabilityHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var IdentityVar;
protected internal static object NetworkReachabilityType;
static NetworkReachabilityHydratorFactory(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
NetworkReachabilityType = typeof(UnityEngine.iPhoneNetworkReachability);
}
public NetworkReachabilityHydratorFactory(){
}
public override object invoke(){
// identity returns the Type itself. GetField("value__") picks the instance field in which an enum
// stores its underlying value.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NetworkReachabilityType)).GetField("value__");
return (object)new NetworkReachabilityHydrator(fieldInfo);
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
