using System;
using clojure.lang;

/// <summary>
/// Creates a QualityLevelHydrator that holds a cached FieldInfo for the enum's "value__" backing
/// field.
/// </summary>
[System.Serializable]
public class QualityLevelHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
static QualityLevelHydratorFactory(){
const__0 = clojure.lang.RT.var("clojure.core", "identity");
const__1 = typeof(UnityEngine.QualityLevel);
}
public QualityLevelHydratorFactory(){
}
public override object invoke(){
// The lookup is done once per factory call rather than once per hydrated spec. It returns null if
// no such field exists.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1)).GetField("value__");
return (object)new QualityLevelHydrator(fieldInfo);
}
public override bool HasArity(int arity){
switch(arity){
default:
return false;
case 0:

return true;
}
}}
