/// <summary>
/// Folds clojure.core/reduce-kv over a field map with a StencilOpValueAssigner, writing any value__
/// entry onto the target and returning it.
/// </summary>
[global::System.Serializable]
public class StencilOpAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static StencilOpAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public StencilOpAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The Var root is read on every call, and target serves as both the seed and the result.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new StencilOpValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
