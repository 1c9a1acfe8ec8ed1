/// <summary>
/// Writes the x, y, z and w entries of a map onto a target by folding reduce-kv with a
/// Vector4FieldAssigner that holds the four stored fields. The target is returned.
/// </summary>
[global::System.Serializable]
public class Vector4AssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ZField;
    
    public object XField;
    
    public object YField;
    
    public object WField;
    
    static Vector4AssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    /// <summary>
    /// The constructor order is z, x, y, w, and Vector4FieldAssigner's constructor uses the same
    /// order, so the two must change together.
    /// </summary>
    public Vector4AssocReducer(object zField, object xField, object yField, object wField) {
        this.ZField = zField;
        this.XField = xField;
        this.YField = yField;
        this.WField = wField;
    }
    
    /// <summary>
    /// A fresh assigner is built on every call; an empty map returns target unchanged.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new Vector4FieldAssigner(this.ZField, this.XField, this.YField, this.WField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
