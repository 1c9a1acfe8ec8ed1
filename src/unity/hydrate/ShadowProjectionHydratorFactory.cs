/*
 * Builds a ShadowProjectionHydrator around the value__ field of the ShadowProjection type.
 */
using System;
using clojure.lang;

[System.Serializable]
public class ShadowProjectionHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var IdentityVar;
protected internal static object ShadowProjectionType;
static ShadowProjectionHydratorFactory(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
ShadowProjectionType = typeof(UnityEngine.ShadowProjection);
}
public ShadowProjectionHydratorFactory(){
}
public override object invoke(){
// identity returns the Type unchanged. GetField picks value__, the instance field holding an
// enum's underlying value.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ShadowProjectionType)).GetField("value__");
return (object)new ShadowProjectionHydrator(fieldInfo);
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
