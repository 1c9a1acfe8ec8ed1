/// <summary>
/// Writes a field map onto a target by folding clojure.core/reduce-kv with a
/// HumanParameterValueAssigner that holds the stored value__ field. The target is returned.
/// </summary>
[global::System.Serializable]
public class HumanParameterAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static HumanParameterAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public HumanParameterAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The target is the fold's accumulator, so the result is the same object; an empty map changes
    /// nothing.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new HumanParameterValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
