/// <summary>
/// Folds reduce-kv over a field map with a SpritePackingModeValueAssigner bound to the stored
/// field, and returns the target once any value__ entry is written.
/// </summary>
[global::System.Serializable]
public class SpritePackingModeAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static SpritePackingModeAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public SpritePackingModeAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// A fresh assigner is built for each call; an empty map leaves the target as it was.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new SpritePackingModeValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
