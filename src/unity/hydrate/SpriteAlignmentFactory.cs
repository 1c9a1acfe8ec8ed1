/*
 * Zero-argument function that reflects the value__ field of the SpriteAlignment enum and hands it
 * to a new SpriteAlignmentHydrator. The hydrator passes that field to the setter that writes map
 * entries into a boxed SpriteAlignment.
 */
using System;
using clojure.lang;

[Serializable]
public class SpriteAlignmentFactory : clojure.lang.AFunction {
  protected internal static clojure.lang.Var IdentityVar;
  protected internal static object SpriteAlignmentObject;
  static SpriteAlignmentFactory() {
    IdentityVar = RT.var("clojure.core", "identity");
    SpriteAlignmentObject = typeof(global::UnityEngine.SpriteAlignment);
  }
  public override object invoke() {
    // identity returns the same Type object. GetField("value__") looks up the enum's
    // underlying-value field and returns null if it is absent.
    object valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(SpriteAlignmentObject)).GetField("value__");
    return new SpriteAlignmentHydrator(valueField);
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
