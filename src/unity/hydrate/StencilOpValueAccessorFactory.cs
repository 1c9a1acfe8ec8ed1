/// <summary>
/// Reflects the value__ field of UnityEngine.Rendering.StencilOp and binds it into a new
/// StencilOpAssocReducer on every invoke.
/// </summary>
[global::System.Serializable]
public class StencilOpValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object StencilOpType;
    
    static StencilOpValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        StencilOpType = typeof(global::UnityEngine.Rendering.StencilOp);
    }
    
    public StencilOpValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity returns the cached Type as is; GetField yields null for a name with no public
        // field.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(StencilOpType)).GetField("value__");
        return new StencilOpAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
