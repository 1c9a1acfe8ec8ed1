/// <summary>
/// Reduce-kv step for TypeInferenceRules maps: it writes the converted value__ entry into the
/// stored field on the target and leaves other keys alone. The target is returned in every case.
/// </summary>
[global::System.Serializable]
public class TypeInferenceRulesValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static TypeInferenceRulesValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public TypeInferenceRulesValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // The switch on the key's hash filters keys before the reference test against the interned
        // keyword.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // Convert.ChangeType brings the value to the field's type, for example Int64 2 to
                // Int32 2. A null value is handed to SetValue without conversion.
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
