/*
 * Reduce-kv step for Resolution maps: two hash bits choose among the width, refresh-rate and
 * height branches, keyword identity confirms the key, and the value is stored without conversion.
 * The target is returned whether or not anything was written.
 */
using System;
using clojure.lang;

[Serializable]
public class ResolutionSetter : AFunction {
    protected internal static Keyword WidthKeyword;
    protected internal static Keyword RefreshRateKeyword;
    protected internal static Keyword HeightKeyword;
    public object HeightField;
    public object RefreshRateField;
    public object WidthField;
    static ResolutionSetter() {
        WidthKeyword = RT.keyword((string)null, "width");
        RefreshRateKeyword = RT.keyword((string)null, "refresh-rate");
        HeightKeyword = RT.keyword((string)null, "height");
    }
    public ResolutionSetter(object heightField, object refreshRateField, object widthField) {
        HeightField = heightField;
        RefreshRateField = refreshRateField;
        WidthField = widthField;
    }
    public override object invoke(object target, object key, object value) {
        // Bits 4 and 5 of the hash give 0 to 3. For example, a hash of 0x12 gives (0x12 >> 4) & 3
        // = 1, the refresh-rate branch. A key that lands on 2 matches no branch and is ignored.
        switch ((Util.hash(key) >> 4 & 3) - 0) {
        case 0:
            // No conversion happens here, so the value must already have the field's type, or
            // FieldInfo.SetValue throws.
            if (key == (object)WidthKeyword) {
                ((System.Reflection.FieldInfo)WidthField).SetValue(target, value);
            }
            break;
        case 1:
            if (key == (object)RefreshRateKeyword) {
                ((System.Reflection.FieldInfo)RefreshRateField).SetValue(target, value);
            }
            break;
        case 3:
            if (key == (object)HeightKeyword) {
                ((System.Reflection.FieldInfo)HeightField).SetValue(target, value);
            }
            break;
        }
        return target;
    }
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
