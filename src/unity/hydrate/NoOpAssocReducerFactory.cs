/// <summary>
/// Zero-argument factory that returns a new NoOpAssocReducer on each call.
/// </summary>
[global::System.Serializable]
public class NoOpAssocReducerFactory : global::clojure.lang.AFunction {
    
    public NoOpAssocReducerFactory() {
    }
    
    public override object invoke() {
        return new NoOpAssocReducer();
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
