/// <summary>
/// Reduce-kv step that sets one of four fields on the target when the key is the x, y, z or w
/// keyword. The value is passed to SetValue unconverted, other keys are ignored, and the target is
/// returned.
/// </summary>
[global::System.Serializable]
public class Vector4FieldAssigner : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Keyword YKeyword;
    
    protected internal static global::clojure.lang.Keyword WKeyword;
    
    protected internal static global::clojure.lang.Keyword ZKeyword;
    
    protected internal static global::clojure.lang.Keyword XKeyword;
    
    public object ZField;
    
    public object XField;
    
    public object YField;
    
    public object WField;
    
    /// <summary>
    /// The keywords are interned, which lets the cases in invoke compare keys by reference.
    /// </summary>
    static Vector4FieldAssigner() {
        YKeyword = global::clojure.lang.RT.keyword(null, "y");
        WKeyword = global::clojure.lang.RT.keyword(null, "w");
        ZKeyword = global::clojure.lang.RT.keyword(null, "z");
        XKeyword = global::clojure.lang.RT.keyword(null, "x");
    }
    
    public Vector4FieldAssigner(object zField, object xField, object yField, object wField) {
        this.ZField = zField;
        this.XField = xField;
        this.YField = yField;
        this.WField = wField;
    }
    
    public override object invoke(object target, object key, object value) {
        // Bits 3 and 4 of the hash select a bucket from 0 to 3, and each bucket has a case. A hash
        // of 24 gives 24 >> 3 = 3, and 3 & 3 = 3, so only XKeyword is tested. A different keyword
        // landing in a bucket is skipped.
        switch (((global::clojure.lang.Util.hash(key) >> 3) & 3)) {
            case 0:
                // SetValue needs a value compatible with the field's type; a mismatched boxed type
                // makes reflection throw ArgumentException.
                if ((key == (object)YKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.YField).SetValue(target, value);
                }
                break;
            case 1:
                if ((key == (object)WKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.WField).SetValue(target, value);
                }
                break;
            case 2:
                if ((key == (object)ZKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.ZField).SetValue(target, value);
                }
                break;
            case 3:
                if ((key == (object)XKeyword)) {
                    ((global::System.Reflection.FieldInfo)this.XField).SetValue(target, value);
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
