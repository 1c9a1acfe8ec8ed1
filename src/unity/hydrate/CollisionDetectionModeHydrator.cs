/*
 * Turns a hydration spec into a UnityEngine.CollisionDetectionMode. A value already of that type
 * is returned as is, an empty vector gives the default value, and a map is folded with reduce-kv
 * through a CollisionDetectionModeSetter into a boxed default value. Any other spec throws. The
 * factory supplies ValueField, the reflected value__ field, and this class passes it to each new
 * setter.
 */
using System;
using clojure.lang;

[Serializable]
public class CollisionDetectionModeHydrator : clojure.lang.AFunction {
  protected internal static clojure.lang.Var InstanceOfVar;
  protected internal static object CollisionDetectionModeType;
  protected internal static clojure.lang.Var VectorPredicateVar;
  protected internal static clojure.lang.Var CountVar;
  protected internal static object ZeroArity;
  protected internal static clojure.lang.Var MapPredicateVar;
  protected internal static clojure.lang.Var ConstructorVecVar;
  protected internal static object ZeroCount;
  protected internal static clojure.lang.Var ReduceKvVar;
  protected internal static clojure.lang.Keyword ElseKeyword;
  /// <summary>
  /// FieldInfo for the enum's value__ field, held as object and cast only inside the setter; it is
  /// supplied once by the factory and reused for every invoke.
  /// </summary>
  public object ValueField;
  static CollisionDetectionModeHydrator() {
    InstanceOfVar = RT.var("clojure.core", "instance?");
    CollisionDetectionModeType = typeof(global::UnityEngine.CollisionDetectionMode);
    VectorPredicateVar = RT.var("clojure.core", "vector?");
    CountVar = RT.var("clojure.core", "count");
    ZeroArity = 0;
    MapPredicateVar = RT.var("clojure.core", "map?");
    ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    ZeroCount = 0;
    ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    ElseKeyword = Keyword.intern(null, "else");
  }
  public CollisionDetectionModeHydrator(object ValueField) {
    this.ValueField = ValueField;
  }
  public override object invoke(object spec) {
    object result;
    if (spec is global::UnityEngine.CollisionDetectionMode) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Clojure truthiness: anything except null and boolean false counts as true. The same test
      // guards the map and constructor-vector branches below.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only the empty vector is accepted, and it yields default(CollisionDetectionMode), the
        // value whose underlying number is 0. A vector such as [1] has count 1 and throws.
        switch (RT.count(spec)) {
          case 0:
            result = default(global::UnityEngine.CollisionDetectionMode);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      } else {
        object isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
        if ((isMap != null) && !((isMap is bool) && !(bool)isMap)) {
          object initial;
          object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          // A truthy result from constructor-vec must have zero elements, or the call throws. A
          // nil or false result also starts the fold from the default value.
          if ((constructorArgs != null) && !((constructorArgs is bool) && !(bool)constructorArgs)) {
            switch (RT.count(constructorArgs)) {
              case 0:
                initial = default(global::UnityEngine.CollisionDetectionMode);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          } else {
            initial = default(global::UnityEngine.CollisionDetectionMode);
          }
          // reduce-kv calls the setter as (setter acc key value) for each entry, starting from the
          // boxed default. The setter returns that same box each time, so its field writes
          // accumulate there, and the box is the result.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new CollisionDetectionModeValueSetter(ValueField), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // ElseKeyword is an interned keyword, never null or false, so a spec that is neither
          // this enum, a vector nor a map always throws here.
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
