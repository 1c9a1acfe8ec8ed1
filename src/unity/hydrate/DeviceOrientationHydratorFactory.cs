/*
 * Builds a DeviceOrientationHydrator around the value__ field of the DeviceOrientation type. The
 * hydrator's setters later write through that field.
 */
using System;
using clojure.lang;

[System.Serializable]
public class DeviceOrientationHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var IdentityVar;
protected internal static object DeviceOrientationType;
static DeviceOrientationHydratorFactory(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
DeviceOrientationType = typeof(UnityEngine.DeviceOrientation);
}
public DeviceOrientationHydratorFactory(){
}
public override object invoke(){
// identity hands back the Type unchanged. GetField then finds the public instance field value__,
// which is where an enum keeps its underlying value.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(DeviceOrientationType)).GetField("value__");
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
