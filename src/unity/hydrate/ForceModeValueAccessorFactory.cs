/// <summary>
/// Builds a ForceModeAssocReducer bound to the reflected value__ field of UnityEngine.ForceMode.
/// The reflection lookup runs on every invoke.
/// </summary>
[global::System.Serializable]
public class ForceModeValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object ForceModeType;
    
    static ForceModeValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        ForceModeType = typeof(global::UnityEngine.ForceMode);
    }
    
    public ForceModeValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity passes the cached Type through unchanged; a missing field comes back from
        // GetField as null.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ForceModeType)).GetField("value__");
        return new ForceModeAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
