using System;
using clojure.lang;

/// <summary>
/// Turns a spec into a Matrix4x4. A matrix passes through, an empty vector gives the all-zero
/// default, and a map sets the named cells on that default.
/// </summary>
[Serializable]
public class Matrix4x4Hydrator : clojure.lang.AFunction {
  protected internal static clojure.lang.Var InstanceOfVar;
  protected internal static object Matrix4x4Type;
  protected internal static clojure.lang.Var VectorPredicateVar;
  protected internal static clojure.lang.Var CountVar;
  protected internal static object ZeroArity;
  protected internal static clojure.lang.Var MapPredicateVar;
  protected internal static clojure.lang.Var ConstructorVecVar;
  protected internal static object ZeroCount;
  protected internal static clojure.lang.Var ReduceKvVar;
  protected internal static clojure.lang.Keyword ElseKeyword;
  public object FieldInfo_for_m2310541;
  public object FieldInfo_for_m3210545;
  public object FieldInfo_for_m3310540;
  public object FieldInfo_for_m1210538;
  public object FieldInfo_for_m3110547;
  public object FieldInfo_for_m0310536;
  public object FieldInfo_for_m0010544;
  public object FieldInfo_for_m1010546;
  public object FieldInfo_for_m0210535;
  public object FieldInfo_for_m1310539;
  public object FieldInfo_for_m2210534;
  public object FieldInfo_for_m2110537;
  public object FieldInfo_for_m0110533;
  public object FieldInfo_for_m1110542;
  public object FieldInfo_for_m2010548;
  public object FieldInfo_for_m3010543;
  static Matrix4x4Hydrator() {
    InstanceOfVar = RT.var("clojure.core", "instance?");
    Matrix4x4Type = typeof(global::UnityEngine.Matrix4x4);
    VectorPredicateVar = RT.var("clojure.core", "vector?");
    CountVar = RT.var("clojure.core", "count");
    ZeroArity = 0;
    MapPredicateVar = RT.var("clojure.core", "map?");
    ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    ZeroCount = 0;
    ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    ElseKeyword = Keyword.intern(null, "else");
  }
  /// <summary>
  /// These sixteen field handles are passed unchanged, in this order, to each new
  /// Matrix4x4ElementSetter. The order must match that constructor's parameter list.
  /// </summary>
  public Matrix4x4Hydrator(object FieldInfo_for_m2310541, object FieldInfo_for_m3210545, object FieldInfo_for_m3310540, object FieldInfo_for_m1210538, object FieldInfo_for_m3110547, object FieldInfo_for_m0310536, object FieldInfo_for_m0010544, object FieldInfo_for_m1010546, object FieldInfo_for_m0210535, object FieldInfo_for_m1310539, object FieldInfo_for_m2210534, object FieldInfo_for_m2110537, object FieldInfo_for_m0110533, object FieldInfo_for_m1110542, object FieldInfo_for_m2010548, object FieldInfo_for_m3010543) {
    this.FieldInfo_for_m2310541 = FieldInfo_for_m2310541;
    this.FieldInfo_for_m3210545 = FieldInfo_for_m3210545;
    this.FieldInfo_for_m3310540 = FieldInfo_for_m3310540;
    this.FieldInfo_for_m1210538 = FieldInfo_for_m1210538;
    this.FieldInfo_for_m3110547 = FieldInfo_for_m3110547;
    this.FieldInfo_for_m0310536 = FieldInfo_for_m0310536;
    this.FieldInfo_for_m0010544 = FieldInfo_for_m0010544;
    this.FieldInfo_for_m1010546 = FieldInfo_for_m1010546;
    this.FieldInfo_for_m0210535 = FieldInfo_for_m0210535;
    this.FieldInfo_for_m1310539 = FieldInfo_for_m1310539;
    this.FieldInfo_for_m2210534 = FieldInfo_for_m2210534;
    this.FieldInfo_for_m2110537 = FieldInfo_for_m2110537;
    this.FieldInfo_for_m0110533 = FieldInfo_for_m0110533;
    this.FieldInfo_for_m1110542 = FieldInfo_for_m1110542;
    this.FieldInfo_for_m2010548 = FieldInfo_for_m2010548;
    this.FieldInfo_for_m3010543 = FieldInfo_for_m3010543;
  }
  public override object invoke(object spec) {
    object result;
    // An existing matrix is returned as is, and no copy is made.
    if (spec is global::UnityEngine.Matrix4x4) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Only null and false are false, following Clojure.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only an empty vector is supported. It yields the zero matrix, not the identity.
        switch (RT.count(spec)) {
          case 0:
            result = default(global::UnityEngine.Matrix4x4);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      } else {
        object isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
        if ((isMap != null) && !((isMap is bool) && !(bool)isMap)) {
          object initial;
          // Constructor arguments from the map must be empty or nil. Either way the fill starts
          // from the zero matrix.
          object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          if ((constructorArgs != null) && !((constructorArgs is bool) && !(bool)constructorArgs)) {
            switch (RT.count(constructorArgs)) {
              case 0:
                initial = default(global::UnityEngine.Matrix4x4);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          } else {
            initial = default(global::UnityEngine.Matrix4x4);
          }
          // A new setter is built for every map spec. Cells not named in the map keep their
          // default of zero.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new Matrix4x4ElementSetter(FieldInfo_for_m2310541, FieldInfo_for_m3210545, FieldInfo_for_m3310540, FieldInfo_for_m1210538, FieldInfo_for_m3110547, FieldInfo_for_m0310536, FieldInfo_for_m0010544, FieldInfo_for_m1010546, FieldInfo_for_m0210535, FieldInfo_for_m1310539, FieldInfo_for_m2210534, FieldInfo_for_m2110537, FieldInfo_for_m0110533, FieldInfo_for_m1110542, FieldInfo_for_m2010548, FieldInfo_for_m3010543), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // The else keyword is never null, so unsupported spec kinds always throw here.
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
