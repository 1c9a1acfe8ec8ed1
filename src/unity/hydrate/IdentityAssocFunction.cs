/// <summary>
/// Three-argument reduce-kv step that ignores the key and value and returns the target, so a fold
/// using it changes nothing.
/// </summary>
[global::System.Serializable]
public class IdentityAssocFunction : global::clojure.lang.AFunction {
    
    public IdentityAssocFunction() {
    }
    
    public override object invoke(object target, object key, object value) {
        return target;
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 3)) {
            return false;
        }
        return true;
    }
}
