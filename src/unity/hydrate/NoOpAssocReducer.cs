/// <summary>
/// Folds reduce-kv over a field map with a NoOpAssocFunction. Every step returns the accumulator,
/// so the result is target with nothing written.
/// </summary>
[global::System.Serializable]
public class NoOpAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    static NoOpAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public NoOpAssocReducer() {
    }
    
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpAssocFunction(), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
