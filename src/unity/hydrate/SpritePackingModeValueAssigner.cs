/// <summary>
/// Reduce-kv step that sets the stored field on the target from the value__ entry, after converting
/// the value to the field's type. Every other key is skipped, and the target is returned.
/// </summary>
[global::System.Serializable]
public class SpritePackingModeValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static SpritePackingModeValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public SpritePackingModeValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Keys with a different hash leave the switch at once; a matching hash still needs the
        // reference test.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // For an Int32 field, ChangeType turns a boxed Int64 1 into Int32 1. A null value
                // reaches SetValue unconverted, and an unconvertible value throws.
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
