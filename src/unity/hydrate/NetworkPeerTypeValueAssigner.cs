/// <summary>
/// Reduce-kv step that, for the value__ keyword only, converts the value to the stored field's type
/// and sets it on the target. The target is returned for every key.
/// </summary>
[global::System.Serializable]
public class NetworkPeerTypeValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static NetworkPeerTypeValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public NetworkPeerTypeValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Only keys whose hash equals the case constant are tested further; all others fall
        // through.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // A non-null value goes through Convert.ChangeType, so an Int64 4 becomes an Int32
                // 4 for an Int32 field. Null is passed on unchanged.
                if ((key == (object)ValueKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((global::System.Reflection.FieldInfo)this.ValueField).FieldType));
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
