/// <summary>
/// Folds clojure.core/reduce-kv over a field map with a TypeInferenceRulesValueAssigner holding the
/// stored value__ field, and returns the target.
/// </summary>
[global::System.Serializable]
public class TypeInferenceRulesAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static TypeInferenceRulesAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public TypeInferenceRulesAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The target object is the accumulator from start to end, so an empty map returns it
    /// unchanged.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new TypeInferenceRulesValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
