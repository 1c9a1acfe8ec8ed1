/*
 * Zero-argument function that looks up the value__ instance field of the CollisionDetectionMode
 * enum by reflection and hands it to a new CollisionDetectionModeHydrator, which forwards it to
 * the setter that writes map entries into a boxed enum.
 */
using System;
using clojure.lang;

[Serializable]
public class CollisionDetectionModeFactory : clojure.lang.AFunction {
  protected internal static clojure.lang.Var IdentityVar;
  protected internal static object CollisionDetectionModeObject;
  static CollisionDetectionModeFactory() {
    IdentityVar = RT.var("clojure.core", "identity");
    CollisionDetectionModeObject = typeof(global::UnityEngine.CollisionDetectionMode);
  }
  public override object invoke() {
    // Calling clojure.core/identity on the stored Type returns that same Type. GetField("value__")
    // then yields the FieldInfo behind the enum's underlying number, or null if no such field
    // exists.
    object valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(CollisionDetectionModeObject)).GetField("value__");
    return new CollisionDetectionModeHydrator(valueField);
  }
  public override bool HasArity(int arity) {
    switch (arity) {
      case 0:
        return true;
      default:
        return false;
    }
  }
}
