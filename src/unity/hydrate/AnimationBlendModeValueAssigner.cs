/// <summary>
/// Serves as the reduce-kv step for AnimationBlendMode maps. For the value__ keyword it converts
/// the value to the stored field's type and sets that field on the target; every other key is
/// ignored and the target is returned.
/// </summary>
[global::System.Serializable]
public class AnimationBlendModeValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static AnimationBlendModeValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public AnimationBlendModeValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // The hash switch is a quick filter: only keys whose hash equals the case constant reach
        // the reference test against the interned keyword.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // Convert.ChangeType turns, for example, a boxed Int64 2 into an Int32 2 when the
                // field is Int32. A null value skips conversion and is passed as is, and a number
                // outside the field type's range throws OverflowException.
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
