/// <summary>
/// Reduce-kv step that discards the key and value and returns the target, leaving it unchanged.
/// </summary>
[global::System.Serializable]
public class NoOpAssocFunction : global::clojure.lang.AFunction {
    
    public NoOpAssocFunction() {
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
