/*
 * Turns a hydration spec into a UnityEngine.Matrix4x4. An existing matrix is returned as is, and
 * an empty vector gives the all-zero matrix. A map is folded with reduce-kv through a
 * Matrix4x4ElementSetter, starting from a boxed zero matrix, and :mRC entries set individual
 * elements. Any other spec throws. The sixteen element FieldInfos are supplied at construction and
 * passed on unchanged to each new setter.
 */
using System;
using clojure.lang;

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
  /// <summary>
  /// FieldInfos for the sixteen matrix elements, declared and accepted in the same fixed order that
  /// Matrix4x4ElementSetter's constructor expects.
  /// </summary>
  public object M23Field;
  public object M32Field;
  public object M33Field;
  public object M12Field;
  public object M31Field;
  public object M03Field;
  public object M00Field;
  public object M10Field;
  public object M02Field;
  public object M13Field;
  public object M22Field;
  public object M21Field;
  public object M01Field;
  public object M11Field;
  public object M20Field;
  public object M30Field;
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
  /// The argument order must match the field order above. A value passed in the wrong position
  /// would bind an element's keyword to another element's field.
  /// </summary>
  public Matrix4x4Hydrator(object M23Field, object M32Field, object M33Field, object M12Field, object M31Field, object M03Field, object M00Field, object M10Field, object M02Field, object M13Field, object M22Field, object M21Field, object M01Field, object M11Field, object M20Field, object M30Field) {
    this.M23Field = M23Field;
    this.M32Field = M32Field;
    this.M33Field = M33Field;
    this.M12Field = M12Field;
    this.M31Field = M31Field;
    this.M03Field = M03Field;
    this.M00Field = M00Field;
    this.M10Field = M10Field;
    this.M02Field = M02Field;
    this.M13Field = M13Field;
    this.M22Field = M22Field;
    this.M21Field = M21Field;
    this.M01Field = M01Field;
    this.M11Field = M11Field;
    this.M20Field = M20Field;
    this.M30Field = M30Field;
  }
  public override object invoke(object spec) {
    object result;
    // A spec that is already a Matrix4x4 is returned unchanged, with no copy or validation.
    if (spec is global::UnityEngine.Matrix4x4) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Clojure truthiness: true unless null or boolean false.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only [] is accepted, and it yields default(Matrix4x4) with all sixteen elements 0. A
        // vector of sixteen numbers still throws, because only count 0 is handled.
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
          object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          // A truthy constructor vector must be empty or the call throws; a nil or false result
          // also gives the zero matrix as the starting value.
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
          // A fresh setter is built for each map spec, with the fields in the required order. For
          // example, {:m00 1.0 :m11 1.0} starts from the zero matrix, sets two diagonal elements
          // in the boxed value, and returns that box. The other elements stay 0.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new Matrix4x4ElementSetter(M23Field, M32Field, M33Field, M12Field, M31Field, M03Field, M00Field, M10Field, M02Field, M13Field, M22Field, M21Field, M01Field, M11Field, M20Field, M30Field), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // ElseKeyword is an interned keyword and so always truthy, which means a spec that is
          // neither Matrix4x4, a vector nor a map always throws.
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
