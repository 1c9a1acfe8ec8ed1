/// <summary>
/// Reduce-kv step for StencilOp maps: the value__ keyword triggers conversion to the stored field's
/// type and a SetValue on the target. Other keys change nothing, and the target is returned.
/// </summary>
[global::System.Serializable]
public class StencilOpValueAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static StencilOpValueAssigner() {
        ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    }
    
    public StencilOpValueAssigner(object valueField) {
        this.ValueField = valueField;
    }
    
    public override object invoke(object target, object key, object value) {
        // The hash match only narrows the choice; the reference comparison with the interned
        // keyword confirms the key.
        switch (global::clojure.lang.Util.hash(key)) {
            case 847938644:
                // ChangeType converts, for instance, Int64 7 to Int32 7 for an Int32 field. Null
                // skips conversion and goes to SetValue as is.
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
