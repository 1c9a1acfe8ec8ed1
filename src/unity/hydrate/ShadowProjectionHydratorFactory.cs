using System;
using clojure.lang;

/// <summary>
/// Builds a ShadowProjectionHydrator with the "value__" FieldInfo resolved once up front.
/// </summary>
[System.Serializable]
public class ShadowProjectionHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
static ShadowProjectionHydratorFactory(){
const__0 = clojure.lang.RT.var("clojure.core", "identity");
const__1 = typeof(UnityEngine.ShadowProjection);
}
public ShadowProjectionHydratorFactory(){
}
public override object invoke(){
// Every .NET enum stores its value in the "value__" field. GetField returns null if that field is
// not found.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1)).GetField("value__");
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
