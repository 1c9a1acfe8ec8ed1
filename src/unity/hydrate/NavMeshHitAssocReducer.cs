/// <summary>
/// Folds reduce-kv over a field map with a NavMeshHitAssigner built from the five stored fields. It
/// starts at target and returns it once each entry has been offered to the assigner.
/// </summary>
[global::System.Serializable]
public class NavMeshHitAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object PositionField;
    
    public object MaskField;
    
    public object DistanceField;
    
    public object NormalField;
    
    public object HitField;
    
    static NavMeshHitAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    /// <summary>
    /// The parameter order must match NavMeshHitAssigner's constructor, which takes the same five
    /// fields in the same positions.
    /// </summary>
    public NavMeshHitAssocReducer(object positionField, object maskField, object distanceField, object normalField, object hitField) {
        this.PositionField = positionField;
        this.MaskField = maskField;
        this.DistanceField = distanceField;
        this.NormalField = normalField;
        this.HitField = hitField;
    }
    
    /// <summary>
    /// A new assigner is created per call; an empty map returns target untouched.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NavMeshHitAssigner(this.PositionField, this.MaskField, this.DistanceField, this.NormalField, this.HitField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
