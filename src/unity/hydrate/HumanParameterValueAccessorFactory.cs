/// <summary>
/// Reflects the value__ field of UnityEngine.HumanParameter and returns a new
/// HumanParameterAssocReducer bound to it on each call.
/// </summary>
[global::System.Serializable]
public class HumanParameterValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object HumanParameterType;
    
    static HumanParameterValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        HumanParameterType = typeof(global::UnityEngine.HumanParameter);
    }
    
    public HumanParameterValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity returns its argument, so the cast receives the cached Type. GetField yields
        // null for a name the type does not expose publicly.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(HumanParameterType)).GetField("value__");
        return new HumanParameterAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
