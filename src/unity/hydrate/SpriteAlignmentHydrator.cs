/*
 * Turns a hydration spec into a UnityEngine.SpriteAlignment. An existing value is returned as is,
 * and an empty vector gives the value numbered 0. A map is folded with reduce-kv into a boxed
 * default through a FingerDoFSetter that holds this hydrator's ValueField. Any other spec throws.
 * The factory supplies that field, the reflected SpriteAlignment value__ field.
 */
using System;
using clojure.lang;

[Serializable]
public class SpriteAlignmentHydrator : clojure.lang.AFunction {
  protected internal static clojure.lang.Var InstanceOfVar;
  protected internal static object SpriteAlignmentType;
  protected internal static clojure.lang.Var VectorPredicateVar;
  protected internal static clojure.lang.Var CountVar;
  protected internal static object ZeroArity;
  protected internal static clojure.lang.Var MapPredicateVar;
  protected internal static clojure.lang.Var ConstructorVecVar;
  protected internal static object ZeroCount;
  protected internal static clojure.lang.Var ReduceKvVar;
  protected internal static clojure.lang.Keyword ElseKeyword;
  /// <summary>
  /// Reflected FieldInfo for SpriteAlignment's value__ field, stored as object and given to the
  /// setter for each map spec.
  /// </summary>
  public object ValueField;
  static SpriteAlignmentHydrator() {
    InstanceOfVar = RT.var("clojure.core", "instance?");
    SpriteAlignmentType = typeof(global::UnityEngine.SpriteAlignment);
    VectorPredicateVar = RT.var("clojure.core", "vector?");
    CountVar = RT.var("clojure.core", "count");
    ZeroArity = 0;
    MapPredicateVar = RT.var("clojure.core", "map?");
    ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    ZeroCount = 0;
    ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    ElseKeyword = Keyword.intern(null, "else");
  }
  public SpriteAlignmentHydrator(object ValueField) {
    this.ValueField = ValueField;
  }
  public override object invoke(object spec) {
    object result;
    if (spec is global::UnityEngine.SpriteAlignment) {
      result = spec;
    } else {
      object isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
      // Truthy unless null or false, so a vector spec enters here.
      if ((isVector != null) && !((isVector is bool) && !(bool)isVector)) {
        // Only an empty vector is accepted, returning default(SpriteAlignment); any element count
        // above zero throws.
        switch (RT.count(spec)) {
          case 0:
            result = default(global::UnityEngine.SpriteAlignment);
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
          // also starts from the default value.
          if ((constructorArgs != null) && !((constructorArgs is bool) && !(bool)constructorArgs)) {
            switch (RT.count(constructorArgs)) {
              case 0:
                initial = default(global::UnityEngine.SpriteAlignment);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          } else {
            initial = default(global::UnityEngine.SpriteAlignment);
          }
          // FingerDoFSetter writes through whatever FieldInfo it holds, here SpriteAlignment's. A
          // :value__ entry is therefore converted to that field's type and stored in the
          // SpriteAlignment box, which comes back as the result.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new FingerDoFSetter(ValueField), initial, spec);
        } else {
          object elseKey = ElseKeyword;
          // The interned :else keyword is never null or false, so any spec that is neither
          // SpriteAlignment, a vector nor a map throws here.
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
