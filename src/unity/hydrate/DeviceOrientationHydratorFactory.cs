using System;
using clojure.lang;

/// <summary>
/// Builds a DeviceOrientationHydrator with the FieldInfo for "value__" looked up once, so each call
/// does not repeat the reflection lookup.
/// </summary>
[System.Serializable]
public class DeviceOrientationHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
static DeviceOrientationHydratorFactory(){
const__0 = clojure.lang.RT.var("clojure.core", "identity");
const__1 = typeof(UnityEngine.DeviceOrientation);
}
public DeviceOrientationHydratorFactory(){
}
public override object invoke(){
// "value__" is the backing field that .NET gives every enum. The lookup returns null if the field
// is absent.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1)).GetField("value__");
return (object)new DeviceOrientationHydrator(fieldInfo);
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
