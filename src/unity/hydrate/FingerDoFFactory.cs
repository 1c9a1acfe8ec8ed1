/*
 * Zero-argument function that reflects the value__ field of the FingerDoF enum and wraps it in a
 * new FingerDoFHydrator. The hydrator later uses that field to write map values into a boxed
 * FingerDoF.
 */
using System;
using clojure.lang;

[Serializable]
public class FingerDoFFactory : clojure.lang.AFunction {
  protected internal static clojure.lang.Var IdentityVar;
  protected internal static object FingerDoFObject;
  static FingerDoFFactory() {
    IdentityVar = RT.var("clojure.core", "identity");
    FingerDoFObject = typeof(global::UnityEngine.FingerDoF);
  }
  public override object invoke() {
    // identity returns the stored Type unchanged. GetField then finds the enum's underlying-value
    // field, or returns null if there is none.
    object valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(FingerDoFObject)).GetField("value__");
    return new FingerDoFHydrator(valueField);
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
