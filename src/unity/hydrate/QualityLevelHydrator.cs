/*
 * Turns a spec into a UnityEngine.QualityLevel. A QualityLevel is passed back unchanged, and an
 * empty vector gives the default value. A map gives the default value with its :value__ entry
 * applied by QualityLevelFieldSetter through reduce-kv. ValueField is the reflected field from the
 * factory, reused by every setter.
 */
using System;
using clojure.lang;

[System.Serializable]
public class QualityLevelHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var InstanceCheckVar;
protected internal static object QualityLevelType;
protected internal static clojure.lang.Var VectorCheckVar;
protected internal static clojure.lang.Var CountVar;
protected internal static object ZeroArity;
protected internal static clojure.lang.Var MapCheckVar;
protected internal static clojure.lang.Var ConstructorVecVar;
protected internal static object ZeroCount;
protected internal static clojure.lang.Var ReduceKvVar;
protected internal static clojure.lang.Keyword ElseKeyword;
public object ValueField;
static QualityLevelHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
QualityLevelType = typeof(UnityEngine.QualityLevel);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = 0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = 0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.RT.keyword(null, "else");
}
public QualityLevelHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
public override object invoke(object spec){
object result;
if(spec is UnityEngine.QualityLevel)
{
result = spec;
}
else
{
object isVector;
// Truthiness follows Clojure: only null and false fail.
if((isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
int argCount = RT.count(spec);
// With just a zero-argument constructor, [] yields the default value and a non-empty vector
// throws.
switch(argCount)
{
case 0:
result = new UnityEngine.QualityLevel();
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
// A truthy constructor-vec result must be empty, otherwise the call throws. A falsy one means the
// default value.
object constructorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
if(constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec))
{
int constructorArgCount = RT.count(constructorVec);
switch(constructorArgCount)
{
case 0:
result = new UnityEngine.QualityLevel();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
{
result = new UnityEngine.QualityLevel();
}
// reduce-kv feeds each entry to the setter. {:value__ 2} results in 2, converted to the field's
// type, and other keys are ignored.
result = ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new QualityLevelFieldSetter(this.ValueField), result, spec);
}
else
{
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
// The else keyword is never null, so specs that are neither vectors nor maps, nil included, throw.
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
