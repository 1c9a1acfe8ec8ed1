/// <summary>
/// Builds a UnityEngine.SliderHandler from a spec. An existing SliderHandler is returned as is, and
/// a vector's elements become constructor arguments. A map is constructed from constructor-vec's
/// result, or with no arguments when that result is nil or false. Only zero and nine arguments are
/// supported; other counts throw, as do specs that are neither vectors nor maps. Map entries are
/// then reduced with NoOpHydrateStep, so they never change the instance.
/// </summary>
[System.Serializable]
public class SliderHandlerHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var VectorPredicateVar = clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static clojure.lang.Var MapPredicateVar = clojure.lang.RT.var("clojure.core", "map?");
    protected internal static clojure.lang.Var ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public override object invoke(object spec) {
if (spec is UnityEngine.SliderHandler)
return spec;
object isVector = ((clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
// Truthiness test in Clojure's sense: only nil and false are false.
if (isVector != null && (!(isVector is bool) || (bool)isVector)){
switch (clojure.lang.RT.count(spec)){
case 0:
return new UnityEngine.SliderHandler();
// The nine elements are read by position and cast to Rect, four floats, two GUIStyles, a bool and
// an int. For [rect 0 1 0 10 s1 s2 true 7], the longs go through floatCast and intCast.
// booleanCast treats only nil and false as false.
case 9:
return new UnityEngine.SliderHandler(
    (UnityEngine.Rect)clojure.lang.RT.nth(spec, 0, null),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(spec, 1, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(spec, 2, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(spec, 3, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(spec, 4, null)),
    (UnityEngine.GUIStyle)clojure.lang.RT.nth(spec, 5, null),
    (UnityEngine.GUIStyle)clojure.lang.RT.nth(spec, 6, null),
    clojure.lang.RT.booleanCast(clojure.lang.RT.nth(spec, 7, null)),
    clojure.lang.RT.intCast(clojure.lang.RT.nth(spec, 8, null)));
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)){
// When truthy, constructor-vec's result supplies arguments by position, in the same nine-argument
// layout as a vector spec. Unlike the vector path, which returns at once, this path still goes
// through the reduction below.
object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)){
switch (clojure.lang.RT.count(constructorArgs)){
case 0:
instance = new UnityEngine.SliderHandler();
break;
case 9:
instance = new UnityEngine.SliderHandler(
    (UnityEngine.Rect)clojure.lang.RT.nth(constructorArgs, 0, null),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(constructorArgs, 1, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(constructorArgs, 2, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(constructorArgs, 3, null)),
    clojure.lang.RT.floatCast(clojure.lang.RT.nth(constructorArgs, 4, null)),
    (UnityEngine.GUIStyle)clojure.lang.RT.nth(constructorArgs, 5, null),
    (UnityEngine.GUIStyle)clojure.lang.RT.nth(constructorArgs, 6, null),
    clojure.lang.RT.booleanCast(clojure.lang.RT.nth(constructorArgs, 7, null)),
    clojure.lang.RT.intCast(clojure.lang.RT.nth(constructorArgs, 8, null)));
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
instance = new UnityEngine.SliderHandler();
// reduce-kv over the whole spec with a step that returns its target. The result is therefore the
// instance just built, whatever the other map keys are.
return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpHydrateStep(), instance, spec);
}
throw new System.Exception("Unsupported hydration spec");
}
    public override bool HasArity(int arity) {
if (arity == 1) return true;
return false;}}
