/*
 * Turns a hydration spec into a UnityEngine.FingerDoF. An existing FingerDoF is returned as is, an
 * empty vector gives the zero value, and a map is folded with reduce-kv into a boxed default
 * value. Other specs throw. The fold uses a CollisionDetectionModeSetter built around this
 * hydrator's ValueField, which is the FingerDoF value__ field the factory reflected.
 */
using System;
using clojure.lang;

[Serializable]
public class FingerDoFHydrator : clojure.lang.AFunction {
  protected internal static clojure.lang.Var InstanceOfVar;
  protected internal static object FingerDoFType;
  protected internal static clojure.lang.Var VectorPredicateVar;
  protected internal static clojure.lang.Var CountVar;
  protected internal static object ZeroArity;
  protected internal static clojure.lang.Var MapPredicateVar;
  protected internal static clojure.lang.Var ConstructorVecVar;
  protected internal static object ZeroCount;
  protected internal static clojure.lang.Var ReduceKvVar;
  protected internal static clojure.lang.Keyword ElseKeyword;
  /// <summary>
  /// Reflected FieldInfo for FingerDoF's value__ field, set by the factory and handed to the setter
  /// on every map hydration.
  /// </summary>
  public object ValueField;
  static FingerDoFHydrator() {
    InstanceOfVar = RT.var("clojure.core", "instance?");
    FingerDoFType = typeof(global::UnityEngine.FingerDoF);
    VectorPredicateVar = RT.var("clojure.core", "vector?");
    CountVar = RT.var("clojure.core", "count");
    ZeroArity = 0;
    MapPredicateVar = RT.var("clojure.core", "map?");
    ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    ZeroCount = 0;
    ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    ElseKeyword = Keyword.intern(null, "else");
  }
  public FingerDoFHydrator(object ValueField) {
    this.ValueField = ValueField;
  }
  public override object invoke(object spec) {
    object result;
    if (spec is global::UnityEngine.FingerDoF) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Truthy unless null or false; a vector spec takes this branch.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only [] is accepted, giving default(FingerDoF), the value numbered 0. Any element count
        // above zero throws.
        switch (RT.count(spec)) {
          case 0:
            result = default(global::UnityEngine.FingerDoF);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      } else {
        object isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
        if ((isMap != null) && !((isMap is bool) && !(bool)isMap)) {
          object initial;
          object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          // When constructor-vec gives a truthy result, it must be empty; a nil or false result
          // also means the fold starts from the default value.
          if ((constructorArgs != null) && !((constructorArgs is bool) && !(bool)constructorArgs)) {
            switch (RT.count(constructorArgs)) {
              case 0:
                initial = default(global::UnityEngine.FingerDoF);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          } else {
            initial = default(global::UnityEngine.FingerDoF);
          }
          // That setter only writes through the FieldInfo it is given, here FingerDoF's, so a
          // :value__ entry lands in this FingerDoF box. Other keys leave the box as it is, and the
          // same box comes back as the result.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new CollisionDetectionModeSetter(ValueField), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // An interned keyword is always truthy, so any spec that is neither FingerDoF, a vector
          // nor a map throws here.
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
