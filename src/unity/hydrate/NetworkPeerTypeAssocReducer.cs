/// <summary>
/// Writes the value__ entry of a field map onto a target by folding clojure.core/reduce-kv with a
/// NetworkPeerTypeValueAssigner, then returns the target.
/// </summary>
[global::System.Serializable]
public class NetworkPeerTypeAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static NetworkPeerTypeAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public NetworkPeerTypeAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The Var root is fetched at call time, and the accumulator stays the same target object
    /// throughout.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkPeerTypeValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
