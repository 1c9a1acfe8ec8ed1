// Restores the JointLimits hydrator lost with its slice: JointLimitsFields (unity.hydrate.cs)
// builds it, and a map spec is folded into the struct through JointLimitsSetter.
using clojure.lang;

/// <summary>
/// A hydrator that turns a spec into a UnityEngine.JointLimits; the four field objects it holds are
/// passed on to JointLimitsSetter, which writes map entries into the struct.
/// </summary>
[System.Serializable]
public class JointLimitsArgs : clojure.lang.AFunction{
/// <summary>
/// The four vars are bound here before any invoke reads them; the default initializers below run
/// before this body, so they do not overwrite it.
/// </summary>
static  JointLimitsArgs(){
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
}
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
public  System.Object MaxField = default(System.Object);
public  System.Object MaxBounceField = default(System.Object);
public  System.Object MinField = default(System.Object);
public  System.Object MinBounceField = default(System.Object);
/// <summary>
/// invoke later hands these to JointLimitsSetter in another order (min bounce, min, max, max
/// bounce), so the setter's parameters decide which is which.
/// </summary>
public  JointLimitsArgs(System.Object max,System.Object maxBounce,System.Object min,System.Object minBounce){
this.MaxField = max;
this.MaxBounceField = maxBounce;
this.MinField = min;
this.MinBounceField = minBounce;
}
public override object invoke(object spec){
// A value that is already a JointLimits comes back unchanged, so hydrating it twice gives the same
// value.
if (spec is UnityEngine.JointLimits) {
return spec;
}
// An empty vector gives the default struct; any vector with elements throws, because only the
// no-argument constructor is handled.
if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
if (RT.count(spec) != 0) throw new System.Exception("Unsupported constructor arity");
return default(UnityEngine.JointLimits);
}
if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
// constructor-vec reads :constructor from the map; nil or an empty vector passes, and one with
// elements throws.
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
if (RT.booleanCast(ctorArgs) && RT.count(ctorArgs) != 0) throw new System.Exception("Unsupported constructor arity");
object instance = default(UnityEngine.JointLimits);
// reduce-kv starts from the boxed default struct and calls the setter with the accumulator, key
// and value of each entry; an empty map returns the default struct.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new JointLimitsSetter(MinBounceField,MinField,MaxField,MaxBounceField),instance,spec);
}
throw new System.Exception("Unsupported hydration spec");
}
/// <summary>
/// Only a one-argument call is accepted.
/// </summary>
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
