/// <summary>
/// Writes the entries of a field map onto a target object. It folds clojure.core/reduce-kv over the
/// map with an AnimationBlendModeValueAssigner built around the stored reflected field.
/// </summary>
[global::System.Serializable]
public class AnimationBlendModeAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static AnimationBlendModeAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public AnimationBlendModeAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The target is the seed of the fold, and each assigner step returns it, so this same object
    /// comes back. An empty map leaves it untouched.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new AnimationBlendModeValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
