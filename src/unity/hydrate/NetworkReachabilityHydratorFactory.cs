using System;
using clojure.lang;

/// <summary>
/// Produces an iPhoneNetworkReachability hydrator with the enum's "value__" FieldInfo cached, so
/// later hydration does no repeated lookup.
/// </summary>
[System.Serializable]
public class NetworkReachabilityHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
static NetworkReachabilityHydratorFactory(){
const__0 = clojure.lang.RT.var("clojure.core", "identity");
const__1 = typeof(UnityEngine.iPhoneNetworkReachability);
}
public NetworkReachabilityHydratorFactory(){
}
public override object invoke(){
// "value__" is the standard .NET enum backing field. GetField returns null if it is absent.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1)).GetField("value__");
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
