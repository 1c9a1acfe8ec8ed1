/*
 * Makes a QualityLevelHydrator bound to the value__ field of the QualityLevel type.
 */
using System;
using clojure.lang;

[System.Serializable]
public class QualityLevelHydratorFactory : clojure.lang.AFunction {
protected internal static clojure.lang.Var IdentityVar;
protected internal static object QualityLevelType;
static QualityLevelHydratorFactory(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
QualityLevelType = typeof(UnityEngine.QualityLevel);
}
public QualityLevelHydratorFactory(){
}
public override object invoke(){
// identity gives the Type back as is. GetField then returns value__, the instance field where an
// enum keeps its value.
object fieldInfo = ((System.Type)(object)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(QualityLevelType)).GetField("value__");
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
