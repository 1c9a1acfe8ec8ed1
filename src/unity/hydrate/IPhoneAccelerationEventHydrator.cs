/*
 * Turns a hydration spec into a UnityEngine.iPhoneAccelerationEvent. An existing value is returned
 * as is, and an empty vector gives the default struct. A map is folded through
 * AccelerationEventNoOpSetter, so its entries change nothing and the result is the default struct.
 * Any other spec throws. The hydrator holds no per-instance state.
 */
using System;
using clojure.lang;

[Serializable]
public class IPhoneAccelerationEventHydrator : clojure.lang.AFunction {
  protected internal static clojure.lang.Var InstanceOfVar;
  protected internal static object AccelerationEventType;
  protected internal static clojure.lang.Var VectorPredicateVar;
  protected internal static clojure.lang.Var CountVar;
  protected internal static object ZeroArity;
  protected internal static clojure.lang.Var MapPredicateVar;
  protected internal static clojure.lang.Var ConstructorVecVar;
  protected internal static object ZeroCount;
  protected internal static clojure.lang.Var ReduceKvVar;
  protected internal static clojure.lang.Keyword ElseKeyword;
  static IPhoneAccelerationEventHydrator() {
    InstanceOfVar = RT.var("clojure.core", "instance?");
    AccelerationEventType = typeof(global::UnityEngine.iPhoneAccelerationEvent);
    VectorPredicateVar = RT.var("clojure.core", "vector?");
    CountVar = RT.var("clojure.core", "count");
    ZeroArity = 0;
    MapPredicateVar = RT.var("clojure.core", "map?");
    ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    ZeroCount = 0;
    ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    ElseKeyword = Keyword.intern(null, "else");
  }
  public override object invoke(object spec) {
    object result;
    if (spec is global::UnityEngine.iPhoneAccelerationEvent) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Clojure truthiness: true unless null or boolean false.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only an empty vector is accepted, yielding an all-zero default struct; a non-empty
        // vector throws.
        switch (RT.count(spec)) {
          case 0:
            result = default(global::UnityEngine.iPhoneAccelerationEvent);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      } else {
        object isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
        if ((isMap != null) && !((isMap is bool) && !(bool)isMap)) {
          object initial;
          object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          // A truthy constructor vector must be empty or the call throws; a nil or false result
          // also leaves the default struct as the starting point.
          if ((constructorArgs != null) && !((constructorArgs is bool) && !(bool)constructorArgs)) {
            switch (RT.count(constructorArgs)) {
              case 0:
                initial = default(global::UnityEngine.iPhoneAccelerationEvent);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          } else {
            initial = default(global::UnityEngine.iPhoneAccelerationEvent);
          }
          // The no-op step returns its accumulator for every entry, so reduce-kv returns the boxed
          // default unchanged whatever keys the map holds.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new AccelerationEventNoOpSetter(), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // ElseKeyword is never null or false, so this branch always throws for specs that are
          // neither this struct, a vector nor a map.
          if ((elseKey != null) && !((elseKey is bool) && !(bool)elseKey)) {
            throw new Exception("Unsupported hydration spec");
          }
          result = null;
        }
      }
    }
    return result;
  }
  public override bool HasArity(int arity) {
    switch (arity) {
      case 1:
        return true;
      default:
        return false;
    }
  }
}
