/// <summary>
/// Reduce-kv step that writes the value__ entry into the stored field on the target after
/// converting it to the field's type. Any other key is skipped, and the target is returned.
/// </summary>
[global::System.Serializable]
public class ForceModeValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static ForceModeValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public ForceModeValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Keys whose hash differs from the case constant leave the switch at once.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // A null value goes straight to SetValue. A non-null one goes through
                // Convert.ChangeType, which throws if the value cannot be converted.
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
