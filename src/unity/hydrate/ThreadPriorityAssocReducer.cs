/// <summary>
/// Writes the value__ entry of a field map onto a target by folding reduce-kv with a
/// ThreadPriorityValueAssigner, then returns that same target.
/// </summary>
[global::System.Serializable]
public class ThreadPriorityAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static ThreadPriorityAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public ThreadPriorityAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// A new assigner is made per call around the stored field; an empty map returns target
    /// untouched.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ThreadPriorityValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
