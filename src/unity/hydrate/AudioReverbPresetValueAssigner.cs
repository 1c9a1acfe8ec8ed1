/// <summary>
/// Reduce-kv step: when the key is the value__ keyword, it converts the value and sets the stored
/// field on the target. All other keys leave the target as it is, and the target is returned.
/// </summary>
[global::System.Serializable]
public class AudioReverbPresetValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static AudioReverbPresetValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public AudioReverbPresetValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // A matching hash alone does not select the branch; the reference comparison with the
        // interned keyword decides.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // ChangeType maps the incoming number to the field's type, for example a boxed
                // Int64 3 becomes Int32 3 when the field is Int32. A null value bypasses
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
