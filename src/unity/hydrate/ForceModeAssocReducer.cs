/// <summary>
/// Folds reduce-kv over a field map with a ForceModeValueAssigner. It starts from target and
/// returns it after any value__ entry has been written.
/// </summary>
[global::System.Serializable]
public class ForceModeAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static ForceModeAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public ForceModeAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// An empty map returns target unchanged, because reduce-kv then returns its seed.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ForceModeValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
