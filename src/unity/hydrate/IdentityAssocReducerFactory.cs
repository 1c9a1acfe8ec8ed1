/// <summary>
/// Zero-argument factory that returns a new IdentityAssocReducer on each call; that reducer writes
/// nothing to its target.
/// </summary>
[global::System.Serializable]
public class IdentityAssocReducerFactory : global::clojure.lang.AFunction {
    
    public IdentityAssocReducerFactory() {
    }
    
    public override object invoke() {
        return new IdentityAssocReducer();
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
