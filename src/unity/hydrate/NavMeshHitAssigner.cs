/// <summary>
/// Reduce-kv step for NavMeshHit maps. It picks one of five keywords from a few bits of the key's
/// hash, confirms the key by reference, and sets the matching field on the target without
/// converting the value. Unknown keys leave the target as it is, and the target is returned on
/// every path.
/// </summary>
[global::System.Serializable]
public class NavMeshHitAssigner : global::clojure.lang.AFunction {
    
    /// <summary>
    /// Keywords are interned, so the == tests in invoke compare references to these instances.
    /// </summary>
    protected internal static global::clojure.lang.Keyword MaskKeyword;
    
    protected internal static global::clojure.lang.Keyword HitKeyword;
    
    protected internal static global::clojure.lang.Keyword PositionKeyword;
    
    protected internal static global::clojure.lang.Keyword DistanceKeyword;
    
    protected internal static global::clojure.lang.Keyword NormalKeyword;
    
    /// <summary>
    /// The five field objects are stored untyped and cast at use. They arrive in constructor order:
    /// position, mask, distance, normal, hit.
    /// </summary>
    public object PositionField;
    
    public object MaskField;
    
    public object DistanceField;
    
    public object NormalField;
    
    public object HitField;
    
    static NavMeshHitAssigner() {
        MaskKeyword = global::clojure.lang.RT.keyword(null, "mask");
        HitKeyword = global::clojure.lang.RT.keyword(null, "hit");
        PositionKeyword = global::clojure.lang.RT.keyword(null, "position");
        DistanceKeyword = global::clojure.lang.RT.keyword(null, "distance");
        NormalKeyword = global::clojure.lang.RT.keyword(null, "normal");
    }
    
    public NavMeshHitAssigner(object positionField, object maskField, object distanceField, object normalField, object hitField) {
        this.PositionField = positionField;
        this.MaskField = maskField;
        this.DistanceField = distanceField;
        this.NormalField = normalField;
        this.HitField = hitField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Shifting right by one and masking with 7 gives a bucket from 0 to 7. A hash of 10 gives
        // 10 >> 1 = 5, and 5 & 7 = 5, the distance case. Buckets 1, 2 and 6 have no case, so those
        // keys are skipped.
        switch (((global::clojure.lang.Util.hash(key) >> 1) & 7)) {
            case 0:
                // Values reach SetValue exactly as given, so each must already be compatible with
                // the field's type or reflection throws ArgumentException.
                if ((key == (object)MaskKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.MaskField).SetValue(target, value);
                }
                break;
            case 3:
                if ((key == (object)HitKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.HitField).SetValue(target, value);
                }
                break;
            case 4:
                if ((key == (object)PositionKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.PositionField).SetValue(target, value);
                }
                break;
            case 5:
                if ((key == (object)DistanceKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.DistanceField).SetValue(target, value);
                }
                break;
            case 7:
                if ((key == (object)NormalKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.NormalField).SetValue(target, value);
                }
                break;
        }
        return target;
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 3)) {
            return false;
        }
        return true;
    }
}
