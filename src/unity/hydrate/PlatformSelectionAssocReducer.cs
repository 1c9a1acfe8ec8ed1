/// <summary>
/// Writes a field map onto a target by folding clojure.core/reduce-kv with a
/// PlatformSelectionValueAssigner that holds the stored value__ field. The target is returned.
/// </summary>
[global::System.Serializable]
public class PlatformSelectionAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static PlatformSelectionAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public PlatformSelectionAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The target is both seed and result, and an empty map returns it untouched.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new PlatformSelectionValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
