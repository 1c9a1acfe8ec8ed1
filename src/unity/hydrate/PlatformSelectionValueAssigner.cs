/// <summary>
/// Reduce-kv step for PlatformSelection maps: the value__ entry is converted to the stored field's
/// type and written to the target. Other keys are ignored, and the target is returned.
/// </summary>
[global::System.Serializable]
public class PlatformSelectionValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static PlatformSelectionValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public PlatformSelectionValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // The hash switch discards most keys before the reference comparison with the interned
        // keyword.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // Convert.ChangeType adapts numbers to the field type, such as Int64 0 to Int32 0.
                // Null skips conversion, and an out-of-range value throws OverflowException.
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
