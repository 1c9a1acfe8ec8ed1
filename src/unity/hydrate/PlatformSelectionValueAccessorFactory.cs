/// <summary>
/// Reflects the value__ field of UnityEngine.PlatformSelection and wraps it in a new
/// PlatformSelectionAssocReducer each time it is invoked.
/// </summary>
[global::System.Serializable]
public class PlatformSelectionValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object PlatformSelectionType;
    
    static PlatformSelectionValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        PlatformSelectionType = typeof(global::UnityEngine.PlatformSelection);
    }
    
    public PlatformSelectionValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity returns the cached Type unchanged; GetField yields null if the type lacks a
        // public field with that name.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(PlatformSelectionType)).GetField("value__");
        return new PlatformSelectionAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
