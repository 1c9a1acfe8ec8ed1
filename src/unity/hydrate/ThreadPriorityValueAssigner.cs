/// <summary>
/// Reduce-kv step that converts the value__ entry to the stored field's type and sets it on the
/// target. It ignores any other key and returns the target.
/// </summary>
[global::System.Serializable]
public class ThreadPriorityValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static ThreadPriorityValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public ThreadPriorityValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Keys whose hash misses the case constant are skipped without the keyword comparison.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // A non-null value is converted by Convert.ChangeType, which throws
                // OverflowException when the number does not fit. Null passes through unconverted.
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
