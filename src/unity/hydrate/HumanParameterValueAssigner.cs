/// <summary>
/// Reduce-kv step for HumanParameter maps: it sets the stored field from the value__ entry,
/// converted to the field's type, and ignores all other keys. The target is returned either way.
/// </summary>
[global::System.Serializable]
public class HumanParameterValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static HumanParameterValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public HumanParameterValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // The hash compare screens keys cheaply before the reference test with the interned
        // keyword.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // Convert.ChangeType adapts the value to the field type, for example Int64 1 to
                // Int32 1 for an Int32 field. A null value is passed to SetValue without
                // conversion.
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
