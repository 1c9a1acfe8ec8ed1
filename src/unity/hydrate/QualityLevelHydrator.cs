using System;
using clojure.lang;

/// <summary>
/// Turns a spec into a QualityLevel. It accepts an existing QualityLevel, an empty vector, or a map
/// of field values.
/// </summary>
[System.Serializable]
public class QualityLevelHydrator : clojure.lang.AFunction {
protected internal static clojure.lang.Var const__0;
protected internal static object const__1;
protected internal static clojure.lang.Var const__2;
protected internal static clojure.lang.Var const__3;
protected internal static object const__4;
protected internal static clojure.lang.Var const__5;
protected internal static clojure.lang.Var const__6;
protected internal static object const__7;
protected internal static clojure.lang.Var const__8;
protected internal static clojure.lang.Keyword const__9;
public object ValueField;
static QualityLevelHydrator(){
const__0 = clojure.lang.RT.var("clojure.core", "instance?");
const__1 = typeof(UnityEngine.QualityLevel);
const__2 = clojure.lang.RT.var("clojure.core", "vector?");
const__3 = clojure.lang.RT.var("clojure.core", "count");
const__4 = 0;
const__5 = clojure.lang.RT.var("clojure.core", "map?");
const__6 = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
const__7 = 0;
const__8 = clojure.lang.RT.var("clojure.core", "reduce-kv");
const__9 = clojure.lang.RT.keyword(null, "else");
}
public QualityLevelHydrator(object fieldInfo){
this.ValueField = fieldInfo;
}
/// <summary>
/// Branch tests follow Clojure truthiness, where only null and boolean false count as false.
/// </summary>
public override object invoke(object spec){
object result;
// An existing QualityLevel passes straight through with no copy and no check.
if(spec is UnityEngine.QualityLevel)
{
result = spec;
}
else
{
object isVector;
if((isVector = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
{
// Only zero arguments are supported. For example, [] yields the zero-valued enum and [1] throws.
int argCount = RT.count(spec);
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
if((isMap = ((clojure.lang.IFn)const__5.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
{
// When constructor-vec returns nothing, the map goes straight to field assignment, starting from
// the zero value.
object constructorVec = ((clojure.lang.IFn)const__6.getRawRoot()).invoke(spec);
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
// Map entries are applied in reduce-kv order. Only :value__ has any effect.
result = ((clojure.lang.IFn)const__8.getRawRoot()).invoke(new QualityLevelFieldSetter(this.ValueField), result, spec);
}
else
{
// :else is always truthy, so every other kind of spec throws.
clojure.lang.Keyword elseKey = const__9;
object elseTest = elseKey;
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
