/// <summary>
/// Runs reduce-kv over a field map with an IdentityAssocFunction. Because that step returns its
/// accumulator untouched, the call only walks the entries and returns target.
/// </summary>
[global::System.Serializable]
public class IdentityAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    static IdentityAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public IdentityAssocReducer() {
    }
    
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new IdentityAssocFunction(), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
