/*
 * Builds Clojure-callable functions that copy the entries of a keyword-keyed map onto an object's
 * fields by reflection, one family of three classes per target type. A zero-argument reader looks
 * up the FieldInfo objects on its type and wraps them in a two-argument reducer. The reducer runs
 * clojure.core/reduce-kv over the map with a new three-argument setter. The setter matches each
 * key against interned keywords, writes the matching field, and returns the same target as the
 * accumulator, so every entry lands in one object. Keys that match no keyword are skipped; the
 * value__ setters convert values to the field type first, while the other setters store values as
 * given.
 */
using clojure.lang;
using UnityEngine;
/// <summary>
/// Zero-argument entry point for Bounds: it resolves five fields by name and hands them to a
/// BoundsReducer. Every call repeats all five reflection lookups, so a caller filling many objects
/// can keep the returned reducer instead of calling this again.
/// </summary>
[System.Serializable]
public class BoundsFieldReader : AFunction
{
    /// <summary>
    /// Var for clojure.core/identity. Its root value is read on every call and applied to the
    /// stored type; identity returns its argument unchanged, so the result is the Bounds type
    /// itself, ready to be cast back to System.Type.
    /// </summary>
    protected internal static Var IdentityVar;
    /// <summary>
    /// Bounds type boxed as object. It goes through identity and is cast back to System.Type before
    /// each GetField call.
    /// </summary>
    protected internal static object BoundsType;

    /// <summary>
    /// Static constructor: it runs once before the class is first used, so every instance shares
    /// the var lookup and the captured type.
    /// </summary>
    static BoundsFieldReader()
    {
        BoundsFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        BoundsFieldReader.BoundsType = (object)typeof(Bounds);
    }

    public BoundsFieldReader() { }

    /// <summary>
    /// Each GetField searches public instance fields by exact, case-sensitive name and returns null
    /// when nothing matches. The five results, null or not, go straight to the reducer constructor
    /// without any check.
    /// </summary>
    public override object invoke()
    {
        object centerField = ((System.Type)((IFn)BoundsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(BoundsFieldReader.BoundsType)).GetField("center");
        object sizeField = ((System.Type)((IFn)BoundsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(BoundsFieldReader.BoundsType)).GetField("size");
        object extentsField = ((System.Type)((IFn)BoundsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(BoundsFieldReader.BoundsType)).GetField("extents");
        object minField = ((System.Type)((IFn)BoundsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(BoundsFieldReader.BoundsType)).GetField("min");
        object maxField = ((System.Type)((IFn)BoundsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(BoundsFieldReader.BoundsType)).GetField("max");
        // The constructor takes the fields in the order min, max, center, extents, size, not in
        // the order they were looked up above. When editing, keep each argument lined up with its
        // parameter, because all five have the same static type and a swap would still compile.
        return (object)new BoundsReducer(minField, maxField, centerField, extentsField, sizeField);
    }

    /// <summary>
    /// Reports only zero arguments as supported, matching the one invoke overload this class
    /// defines.
    /// </summary>
    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry step for reduce-kv in the RigidbodySleepMode2D family. It gets the accumulator target,
/// one map key and that key's value, and writes the value into the value__ field only when the key
/// is the :value__ keyword.
/// </summary>
[System.Serializable]
public class SleepModeValueSetter : AFunction
{
    /// <summary>
    /// Interned keyword :value__. RT.keyword returns the same instance for the same namespace and
    /// name, which is what makes the reference comparison in invoke reliable.
    /// </summary>
    protected internal static Keyword ValueKeyword;
    /// <summary>
    /// FieldInfo for value__, kept as object and cast back on every write.
    /// </summary>
    public object ValueField;

    static SleepModeValueSetter() => SleepModeValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public SleepModeValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        // The hash switch is a cheap pre-filter: only a key whose hash equals the constant reaches
        // the reference check. Anything that is not that exact keyword instance leaves the target
        // untouched, including a string or symbol with the same text.
        switch (Util.hash(key))
        {
            case 847938644:
                // A non-null value passes through Convert.ChangeType to the field's own type. For
                // example, a Clojure long 2 becomes Int32 2 when the field is Int32. A value that
                // is not convertible, or that overflows the field type, throws from ChangeType. A
                // null value is passed to SetValue as it is.
                if (key == (object)SleepModeValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // Returning the target rather than a new object makes it the accumulator for the next
        // entry, so reduce-kv finishes with the same object it was given.
        return target;
    }

    /// <summary>
    /// Three arguments is the only supported arity; it matches the (accumulator, key, value) call
    /// shape that reduce-kv uses.
    /// </summary>
    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument function (target, map) for the RigidbodySleepMode2D family. It fills target from
/// map and returns whatever reduce-kv returns, which is target itself because the setter always
/// hands it back.
/// </summary>
[System.Serializable]
public class SleepModeReducer : AFunction
{
    /// <summary>
    /// Var for clojure.core/reduce-kv, read through its root value on each call, so thread-local
    /// rebindings of that var are not seen.
    /// </summary>
    protected internal static Var ReduceKvFunction;
    /// <summary>
    /// FieldInfo received from the reader and passed unchanged into each new setter.
    /// </summary>
    public object ValueField;

    static SleepModeReducer() => SleepModeReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public SleepModeReducer(object valueField) => this.ValueField = valueField;

    /// <summary>
    /// Builds a fresh setter on every call and lets reduce-kv call it once per entry. Example: for
    /// the map {:value__ 1} there is one setter call, the field receives the converted 1, and the
    /// same target comes back. An empty or nil map returns target with no write.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)SleepModeReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new SleepModeValueSetter(this.ValueField), target, 
                                                                             map);

    /// <summary>
    /// Two arguments only: the target to fill and the map to read from.
    /// </summary>
    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for the RigidbodySleepMode2D family: it resolves value__ once per call and returns a
/// reducer bound to that field.
/// </summary>
[System.Serializable]
public class SleepModeFieldReader : AFunction
{
    /// <summary>
    /// Var for clojure.core/identity. Applying it to the stored type returns the type unchanged.
    /// </summary>
    protected internal static Var IdentityVar;
    /// <summary>
    /// The Unity enum type RigidbodySleepMode2D, stored as object.
    /// </summary>
    protected internal static object SleepModeType;

    static SleepModeFieldReader()
    {
        SleepModeFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        SleepModeFieldReader.SleepModeType = (object)typeof(RigidbodySleepMode2D);
    }

    public SleepModeFieldReader() { }

    public override object invoke()
    {
        // value__ is the instance field in which .NET keeps an enum's underlying number, so writes
        // through it replace the enum value itself.
        object valueField = ((System.Type)((IFn)SleepModeFieldReader.IdentityVar.getRawRoot())
                                           .invoke(SleepModeFieldReader.SleepModeType)).GetField("value__");
        return (object)new SleepModeReducer(valueField);
    }

    /// <summary>
    /// Zero arguments only.
    /// </summary>
    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the LightShadows family. It behaves exactly like the sleep-mode setter: it
/// writes value__ after converting to the field type, ignores every other key, and returns the
/// target.
/// </summary>
[System.Serializable]
public class LightShadowsValueSetter : AFunction
{
    /// <summary>
    /// Interned :value__ keyword, compared by reference in invoke.
    /// </summary>
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static LightShadowsValueSetter() => LightShadowsValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public LightShadowsValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        // Keys whose hash differs from the constant skip the reference check entirely and cause no
        // write.
        switch (Util.hash(key))
        {
            case 847938644:
                // Null goes to SetValue unconverted. Any other value is converted with ChangeType
                // first, which throws on a value that cannot convert or that overflows.
                if (key == (object)LightShadowsValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // The unchanged target is returned so reduce-kv threads the same object through every
        // entry.
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for LightShadows: it runs reduce-kv with a new setter over the map, using
/// target as the starting accumulator.
/// </summary>
[System.Serializable]
public class LightShadowsReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static LightShadowsReducer() => LightShadowsReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public LightShadowsReducer(object valueField) => this.ValueField = valueField;

    /// <summary>
    /// Each call allocates its own setter around the stored field. A map with several keys still
    /// writes at most once, because value__ is the only key that matches.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)LightShadowsReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new LightShadowsValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for LightShadows: it finds value__ on the enum type and wraps it in a reducer.
/// </summary>
[System.Serializable]
public class LightShadowsFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object LightShadowsType;

    static LightShadowsFieldReader()
    {
        LightShadowsFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        // The LightShadows type, boxed as object for the identity call in invoke.
        LightShadowsFieldReader.LightShadowsType = (object)typeof(LightShadows);
    }

    public LightShadowsFieldReader() { }

    public override object invoke()
    {
        // A null result here, from a type without a public value__ field, is not checked before
        // being stored in the reducer.
        object valueField = ((System.Type)((IFn)LightShadowsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(LightShadowsFieldReader.LightShadowsType)).GetField("value__");
        return (object)new LightShadowsReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the DetailRenderMode family. It uses the same hash pre-check, reference
/// test and ChangeType conversion as the other value__ setters.
/// </summary>
[System.Serializable]
public class DetailRenderModeValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static DetailRenderModeValueSetter() => DetailRenderModeValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public DetailRenderModeValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                // The keyword test uses reference equality, so only the interned :value__ instance
                // matches; an equal-looking key built some other way would not.
                if (key == (object)DetailRenderModeValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // Returns the target whether or not a write happened, so an unmatched key leaves the
        // reduction unchanged.
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for DetailRenderMode; the accumulator starts as target and never changes
/// identity.
/// </summary>
[System.Serializable]
public class DetailRenderModeReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static DetailRenderModeReducer() => DetailRenderModeReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public DetailRenderModeReducer(object valueField) => this.ValueField = valueField;

    /// <summary>
    /// reduce-kv supplies (accumulator, key, value) to the setter for each entry in the map's own
    /// order; with only one writable key, that order does not affect the result.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)DetailRenderModeReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new DetailRenderModeValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for DetailRenderMode: it looks up value__ on each call and returns a reducer that
/// holds it.
/// </summary>
[System.Serializable]
public class DetailRenderModeFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object DetailRenderModeType;

    static DetailRenderModeFieldReader()
    {
        DetailRenderModeFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        // The DetailRenderMode type, stored as object.
        DetailRenderModeFieldReader.DetailRenderModeType = (object)typeof(DetailRenderMode);
    }

    public DetailRenderModeFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)DetailRenderModeFieldReader.IdentityVar.getRawRoot())
                                           .invoke(DetailRenderModeFieldReader.DetailRenderModeType)).GetField("value__");
        return (object)new DetailRenderModeReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for CacheIndex with three keys. :name, :expires and :bytes-used map to the
/// fields name, expires and bytesUsed. Unlike the value__ setters, values are written without
/// conversion.
/// </summary>
[System.Serializable]
public class CacheIndexValueSetter : AFunction
{
    /// <summary>
    /// Interned keywords for the three map keys; all are compared by reference in invoke.
    /// </summary>
    protected internal static Keyword NameKeyword;
    protected internal static Keyword ExpiresKeyword;
    protected internal static Keyword BytesUsedKeyword;
    /// <summary>
    /// FieldInfo objects for the three CacheIndex fields, supplied by the reducer.
    /// </summary>
    public object ExpiresField;
    public object NameField;
    public object BytesUsedField;

    static CacheIndexValueSetter()
    {
        CacheIndexValueSetter.NameKeyword = RT.keyword((string)null, "name");
        CacheIndexValueSetter.ExpiresKeyword = RT.keyword((string)null, "expires");
        CacheIndexValueSetter.BytesUsedKeyword = RT.keyword((string)null, "bytes-used");
    }

    /// <summary>
    /// Parameters come in the order expires, name, bytesUsed, which is the order the reducer passes
    /// them.
    /// </summary>
    public CacheIndexValueSetter(object expiresField, object nameField, object bytesUsedField)
    {
        this.ExpiresField = expiresField;
        this.NameField = nameField;
        this.BytesUsedField = bytesUsedField;
    }

    public override object invoke(object target, object key, object val)
    {
        // Bits 7 and 8 of the key's hash choose a branch from 0 to 3. For example, a hash of 128
        // gives (128>>7)&3 = 1, which selects the :expires check. A hash of 384 gives 3, which
        // matches no case, so the key is ignored. Each branch tests only its own keyword, so a key
        // is written only when its hash bits pick the branch that names it.
        switch (Util.hash(key) >> 7 & 3)
        {
            case 0:
                // Stores val as given. Reflection accepts only values it can assign to the field
                // type and throws ArgumentException for the rest, so callers must supply the right
                // type.
                if (key == (object)CacheIndexValueSetter.NameKeyword)
                {
                    ((System.Reflection.FieldInfo)this.NameField).SetValue(target, val);
                }
                break;
            case 1:
                // Same unconverted write for expires; a mistyped value throws from SetValue and
                // ends the whole reduce-kv call.
                if (key == (object)CacheIndexValueSetter.ExpiresKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ExpiresField).SetValue(target, val);
                }
                break;
            case 2:
                // The map key is spelled bytes-used, but the field it writes is named bytesUsed.
                if (key == (object)CacheIndexValueSetter.BytesUsedKeyword)
                {
                    ((System.Reflection.FieldInfo)this.BytesUsedField).SetValue(target, val);
                }
                break;
        }
        // The target is returned in every branch, so later entries keep writing into the same
        // object.
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for CacheIndex. It keeps the three FieldInfo objects and builds a new
/// setter on each call.
/// </summary>
[System.Serializable]
public class CacheIndexReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ExpiresField;
    public object NameField;
    public object BytesUsedField;

    static CacheIndexReducer() => CacheIndexReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public CacheIndexReducer(object expiresField, object nameField, object bytesUsedField)
    {
        this.ExpiresField = expiresField;
        this.NameField = nameField;
        this.BytesUsedField = bytesUsedField;
    }

    /// <summary>
    /// reduce-kv starts from target and calls the setter per entry. With {:name "a" :expires 5},
    /// two fields are written and the same target is returned, provided each value already has its
    /// field's type.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)CacheIndexReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new CacheIndexValueSetter(this.ExpiresField, this.NameField, 
                                                                                             this.BytesUsedField), 
                                                                             target, map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for CacheIndex: it resolves the three fields by name and returns a reducer bound to
/// them.
/// </summary>
[System.Serializable]
public class CacheIndexFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object CacheIndexType;

    static CacheIndexFieldReader()
    {
        CacheIndexFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        CacheIndexFieldReader.CacheIndexType = (object)typeof(CacheIndex);
    }

    public CacheIndexFieldReader() { }

    public override object invoke()
    {
        // The lookup names are the .NET field names; bytesUsed is camel case here, while the
        // matching map key is bytes-used.
        object nameField = ((System.Type)((IFn)CacheIndexFieldReader.IdentityVar.getRawRoot())
                                           .invoke(CacheIndexFieldReader.CacheIndexType)).GetField("name");
        object bytesUsedField = ((System.Type)((IFn)CacheIndexFieldReader.IdentityVar.getRawRoot())
                                           .invoke(CacheIndexFieldReader.CacheIndexType)).GetField("bytesUsed");
        object expiresField = ((System.Type)((IFn)CacheIndexFieldReader.IdentityVar.getRawRoot())
                                           .invoke(CacheIndexFieldReader.CacheIndexType)).GetField("expires");
        // Argument order expires, name, bytesUsed follows the reducer constructor, not the order
        // of the lookups above.
        return (object)new CacheIndexReducer(expiresField, nameField, bytesUsedField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the ImagePosition family. It converts the value to the value__ field type
/// before writing it and ignores every other key.
/// </summary>
[System.Serializable]
public class ImagePositionValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static ImagePositionValueSetter() => ImagePositionValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public ImagePositionValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                // Convert.ChangeType throws InvalidCastException for a value that does not
                // implement IConvertible, and OverflowException when a number does not fit the
                // field type.
                if (key == (object)ImagePositionValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for ImagePosition, wrapping reduce-kv with a setter bound to value__.
/// </summary>
[System.Serializable]
public class ImagePositionReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static ImagePositionReducer() => ImagePositionReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public ImagePositionReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)ImagePositionReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new ImagePositionValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for ImagePosition: it reflects value__ on each call and returns the reducer.
/// </summary>
[System.Serializable]
public class ImagePositionFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object ImagePositionType;

    static ImagePositionFieldReader()
    {
        ImagePositionFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        ImagePositionFieldReader.ImagePositionType = (object)typeof(ImagePosition);
    }

    public ImagePositionFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)ImagePositionFieldReader.IdentityVar.getRawRoot())
                                           .invoke(ImagePositionFieldReader.ImagePositionType)).GetField("value__");
        return (object)new ImagePositionReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the WebCamFlags family, identical in behavior to the other value__ setters.
/// </summary>
[System.Serializable]
public class WebCamFlagsValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static WebCamFlagsValueSetter() => WebCamFlagsValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public WebCamFlagsValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                // Only the exact :value__ instance passes; the new value replaces the whole
                // underlying number rather than being combined with the old one.
                if (key == (object)WebCamFlagsValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for WebCamFlags; an empty or nil map returns target with no write.
/// </summary>
[System.Serializable]
public class WebCamFlagsReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static WebCamFlagsReducer() => WebCamFlagsReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public WebCamFlagsReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)WebCamFlagsReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new WebCamFlagsValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for WebCamFlags: it finds value__ and wraps it in a reducer.
/// </summary>
[System.Serializable]
public class WebCamFlagsFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object WebCamFlagsType;

    static WebCamFlagsFieldReader()
    {
        WebCamFlagsFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        WebCamFlagsFieldReader.WebCamFlagsType = (object)typeof(WebCamFlags);
    }

    public WebCamFlagsFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)WebCamFlagsFieldReader.IdentityVar.getRawRoot())
                                           .invoke(WebCamFlagsFieldReader.WebCamFlagsType)).GetField("value__");
        return (object)new WebCamFlagsReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the interpolation family, bound to a value__ field supplied by its reducer.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolationValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static RigidbodyInterpolationValueSetter() => RigidbodyInterpolationValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public RigidbodyInterpolationValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)RigidbodyInterpolationValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for the interpolation family, running reduce-kv over the map with a new
/// setter.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolationReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static RigidbodyInterpolationReducer() => RigidbodyInterpolationReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public RigidbodyInterpolationReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)RigidbodyInterpolationReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new RigidbodyInterpolationValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for the interpolation family. Despite the class name, the type it reflects on is
/// RigidbodyInterpolation2D.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolationFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object RigidbodyInterpolationType;

    static RigidbodyInterpolationFieldReader()
    {
        RigidbodyInterpolationFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        // RigidbodyInterpolation2D, not a three-dimensional variant, is the type whose value__
        // field gets resolved.
        RigidbodyInterpolationFieldReader.RigidbodyInterpolationType = (object)typeof(RigidbodyInterpolation2D);
    }

    public RigidbodyInterpolationFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)RigidbodyInterpolationFieldReader.IdentityVar.getRawRoot())
                                           .invoke(RigidbodyInterpolationFieldReader.RigidbodyInterpolationType)).GetField("value__");
        return (object)new RigidbodyInterpolationReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the RuntimePlatform family; it writes value__ after ChangeType and returns
/// the target.
/// </summary>
[System.Serializable]
public class RuntimePlatformValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static RuntimePlatformValueSetter() => RuntimePlatformValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public RuntimePlatformValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)RuntimePlatformValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for RuntimePlatform, threading target through reduce-kv.
/// </summary>
[System.Serializable]
public class RuntimePlatformReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static RuntimePlatformReducer() => RuntimePlatformReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public RuntimePlatformReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)RuntimePlatformReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new RuntimePlatformValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for RuntimePlatform: it reflects value__ and returns the reducer.
/// </summary>
[System.Serializable]
public class RuntimePlatformFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object RuntimePlatformType;

    static RuntimePlatformFieldReader()
    {
        RuntimePlatformFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        RuntimePlatformFieldReader.RuntimePlatformType = (object)typeof(RuntimePlatform);
    }

    public RuntimePlatformFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)RuntimePlatformFieldReader.IdentityVar.getRawRoot())
                                           .invoke(RuntimePlatformFieldReader.RuntimePlatformType)).GetField("value__");
        return (object)new RuntimePlatformReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the NetworkReachability family, following the same hash-then-reference key
/// test as the other value__ setters.
/// </summary>
[System.Serializable]
public class NetworkReachabilityValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static NetworkReachabilityValueSetter() => NetworkReachabilityValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public NetworkReachabilityValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)NetworkReachabilityValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for NetworkReachability; it returns target after at most one write.
/// </summary>
[System.Serializable]
public class NetworkReachabilityReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static NetworkReachabilityReducer() => NetworkReachabilityReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public NetworkReachabilityReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)NetworkReachabilityReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new NetworkReachabilityValueSetter(this.ValueField), 
                                                                             target, map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for NetworkReachability, resolving value__ on each call.
/// </summary>
[System.Serializable]
public class NetworkReachabilityFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object NetworkReachabilityType;

    static NetworkReachabilityFieldReader()
    {
        NetworkReachabilityFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        NetworkReachabilityFieldReader.NetworkReachabilityType = (object)typeof(NetworkReachability);
    }

    public NetworkReachabilityFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)NetworkReachabilityFieldReader.IdentityVar.getRawRoot())
                                           .invoke(NetworkReachabilityFieldReader.NetworkReachabilityType)).GetField("value__");
        return (object)new NetworkReachabilityReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the MeshTopology family; non-null values are converted to the value__ field
/// type before the write.
/// </summary>
[System.Serializable]
public class MeshTopologyValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static MeshTopologyValueSetter() => MeshTopologyValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public MeshTopologyValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)MeshTopologyValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for MeshTopology, building a fresh setter on every call.
/// </summary>
[System.Serializable]
public class MeshTopologyReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static MeshTopologyReducer() => MeshTopologyReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public MeshTopologyReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)MeshTopologyReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new MeshTopologyValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for MeshTopology: it finds value__ and returns a reducer holding it.
/// </summary>
[System.Serializable]
public class MeshTopologyFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object MeshTopologyType;

    static MeshTopologyFieldReader()
    {
        MeshTopologyFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        MeshTopologyFieldReader.MeshTopologyType = (object)typeof(MeshTopology);
    }

    public MeshTopologyFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)MeshTopologyFieldReader.IdentityVar.getRawRoot())
                                           .invoke(MeshTopologyFieldReader.MeshTopologyType)).GetField("value__");
        return (object)new MeshTopologyReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for JointTranslationLimits2D with the keys :max and :min. Values are stored
/// without conversion, so each must already suit its field's type.
/// </summary>
[System.Serializable]
public class JointTranslationLimits2DSetter : AFunction
{
    protected internal static Keyword MaxKeyword;
    protected internal static Keyword MinKeyword;
    public object MaxField;
    public object MinField;

    static JointTranslationLimits2DSetter()
    {
        JointTranslationLimits2DSetter.MaxKeyword = RT.keyword((string)null, "max");
        JointTranslationLimits2DSetter.MinKeyword = RT.keyword((string)null, "min");
    }

    /// <summary>
    /// Parameters are ordered max, then min; the matching reducer uses the same order.
    /// </summary>
    public JointTranslationLimits2DSetter(object maxField, object minField)
    {
        this.MaxField = maxField;
        this.MinField = minField;
    }

    public override object invoke(object target, object key, object val)
    {
        // Bit 1 of the key's hash picks the branch. A hash of 5 gives (5>>1)&1 = 0, which leads to
        // the :max check; a hash of 6 gives 1, which leads to the :min check. A key is written
        // only when that bit leads to the branch holding its own keyword.
        switch (Util.hash(key) >> 1 & 1)
        {
            case 0:
                // The write is unconverted; reflection throws ArgumentException when val cannot be
                // assigned to the field type.
                if (key == (object)JointTranslationLimits2DSetter.MaxKeyword)
                {
                    ((System.Reflection.FieldInfo)this.MaxField).SetValue(target, val);
                }
                break;
            case 1:
                if (key == (object)JointTranslationLimits2DSetter.MinKeyword)
                {
                    ((System.Reflection.FieldInfo)this.MinField).SetValue(target, val);
                }
                break;
        }
        // The target comes back unchanged in identity, so a map holding both :min and :max fills
        // both fields of one object.
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for JointTranslationLimits2D that stores the max and min FieldInfo objects.
/// </summary>
[System.Serializable]
public class JointTranslationLimits2DReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object MaxField;
    public object MinField;

    static JointTranslationLimits2DReducer() => JointTranslationLimits2DReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public JointTranslationLimits2DReducer(object maxField, object minField)
    {
        this.MaxField = maxField;
        this.MinField = minField;
    }

    /// <summary>
    /// Passes max before min into the setter, matching that constructor's parameter order.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)JointTranslationLimits2DReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new JointTranslationLimits2DSetter(this.MaxField, 
                                                                                             this.MinField), 
                                                                             target, map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for JointTranslationLimits2D: it resolves min and max, then builds the reducer.
/// </summary>
[System.Serializable]
public class JointTranslationLimits2DFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object JointTranslationLimits2DType;

    static JointTranslationLimits2DFieldReader()
    {
        JointTranslationLimits2DFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        JointTranslationLimits2DFieldReader.JointTranslationLimits2DType = (object)typeof(JointTranslationLimits2D);
    }

    public JointTranslationLimits2DFieldReader() { }

    public override object invoke()
    {
        object minField = ((System.Type)((IFn)JointTranslationLimits2DFieldReader.IdentityVar.getRawRoot())
                                           .invoke(JointTranslationLimits2DFieldReader.JointTranslationLimits2DType)).GetField("min");
        object maxField = ((System.Type)((IFn)JointTranslationLimits2DFieldReader.IdentityVar.getRawRoot())
                                           .invoke(JointTranslationLimits2DFieldReader.JointTranslationLimits2DType)).GetField("max");
        // Here the arguments go max first, the reverse of the lookup order, because this reducer's
        // constructor expects (max, min).
        return (object)new JointTranslationLimits2DReducer(maxField, minField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for the DoF family; it converts the value to the value__ field type before
/// writing it.
/// </summary>
[System.Serializable]
public class DoFValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static DoFValueSetter() => DoFValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public DoFValueSetter(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)DoFValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for DoF around reduce-kv.
/// </summary>
[System.Serializable]
public class DoFReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object ValueField;

    static DoFReducer() => DoFReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public DoFReducer(object valueField) => this.ValueField = valueField;

    public override object invoke(object target, object map) => ((IFn)DoFReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new DoFValueSetter(this.ValueField), target, 
                                                                             map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for DoF: it reflects value__ and returns the reducer.
/// </summary>
[System.Serializable]
public class DoFFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object DoFType;

    static DoFFieldReader()
    {
        DoFFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        DoFFieldReader.DoFType = (object)typeof(DoF);
    }

    public DoFFieldReader() { }

    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)DoFFieldReader.IdentityVar.getRawRoot())
                                           .invoke(DoFFieldReader.DoFType)).GetField("value__");
        return (object)new DoFReducer(valueField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Per-entry setter for JointAngleLimits2D with the keys :max and :min. It uses the same bit-1
/// dispatch as the translation-limit setter, but its constructor takes min first.
/// </summary>
[System.Serializable]
public class JointAngleLimits2DSetter : AFunction
{
    protected internal static Keyword MaxKeyword;
    protected internal static Keyword MinKeyword;
    public object MinField;
    public object MaxField;

    static JointAngleLimits2DSetter()
    {
        JointAngleLimits2DSetter.MaxKeyword = RT.keyword((string)null, "max");
        JointAngleLimits2DSetter.MinKeyword = RT.keyword((string)null, "min");
    }

    /// <summary>
    /// Parameters are ordered min, then max, the reverse of JointTranslationLimits2DSetter;
    /// swapping them by mistake would still compile, because both are typed as object.
    /// </summary>
    public JointAngleLimits2DSetter(object minField, object maxField)
    {
        this.MinField = minField;
        this.MaxField = maxField;
    }

    public override object invoke(object target, object key, object val)
    {
        // Bit 1 of the hash selects the branch, as in the translation-limit setter. A hash of 2
        // gives 1 and the :min check; a hash of 1 gives 0 and the :max check.
        switch (Util.hash(key) >> 1 & 1)
        {
            case 0:
                if (key == (object)JointAngleLimits2DSetter.MaxKeyword)
                {
                    ((System.Reflection.FieldInfo)this.MaxField).SetValue(target, val);
                }
                break;
            case 1:
                if (key == (object)JointAngleLimits2DSetter.MinKeyword)
                {
                    ((System.Reflection.FieldInfo)this.MinField).SetValue(target, val);
                }
                break;
        }
        // Returning target keeps one accumulator through reduce-kv.
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
/// <summary>
/// Two-argument reducer for JointAngleLimits2D that stores min and max in that order.
/// </summary>
[System.Serializable]
public class JointAngleLimits2DReducer : AFunction
{
    protected internal static Var ReduceKvFunction;
    public object MinField;
    public object MaxField;

    static JointAngleLimits2DReducer() => JointAngleLimits2DReducer.ReduceKvFunction = RT.var("clojure.core", "reduce-kv");

    public JointAngleLimits2DReducer(object minField, object maxField)
    {
        this.MinField = minField;
        this.MaxField = maxField;
    }

    /// <summary>
    /// Forwards min then max, matching the (min, max) order of the setter constructor.
    /// </summary>
    public override object invoke(object target, object map) => ((IFn)JointAngleLimits2DReducer.ReduceKvFunction.getRawRoot())
                                                                     .invoke((object)new JointAngleLimits2DSetter(this.MinField, 
                                                                                             this.MaxField), 
                                                                             target, map);

    public override bool HasArity(int arityLength) => arityLength == 2;
}
/// <summary>
/// Entry point for JointAngleLimits2D: it resolves min and max by name.
/// </summary>
[System.Serializable]
public class JointAngleLimits2DFieldReader : AFunction
{
    protected internal static Var IdentityVar;
    protected internal static object JointAngleLimits2DType;

    static JointAngleLimits2DFieldReader()
    {
        JointAngleLimits2DFieldReader.IdentityVar = RT.var("clojure.core", "identity");
        JointAngleLimits2DFieldReader.JointAngleLimits2DType = (object)typeof(JointAngleLimits2D);
    }

    public JointAngleLimits2DFieldReader() { }

    public override object invoke()
    {
        object minField = ((System.Type)((IFn)JointAngleLimits2DFieldReader.IdentityVar.getRawRoot())
                                           .invoke(JointAngleLimits2DFieldReader.JointAngleLimits2DType)).GetField("min");
        object maxField = ((System.Type)((IFn)JointAngleLimits2DFieldReader.IdentityVar.getRawRoot())
                                           .invoke(JointAngleLimits2DFieldReader.JointAngleLimits2DType)).GetField("max");
        // Unlike the translation-limit reader, this one passes min first, because its reducer
        // constructor is declared (min, max).
        return (object)new JointAngleLimits2DReducer(minField, maxField);
    }

    public override bool HasArity(int arityLength) => arityLength == 0;
}
/// <summary>
/// Setter with no fixed target type: it writes whatever value__ FieldInfo it is given, and that
/// field's type decides the ChangeType conversion.
/// </summary>
[System.Serializable]
public class EnumValueSetter : AFunction
{
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static EnumValueSetter() => EnumValueSetter.ValueKeyword = RT.keyword((string)null, "value__");

    public EnumValueSetter(object valueField) => this.ValueField = valueField;

    /// <summary>
    /// It follows the same rules as the other value__ setters: the hash pre-check, then the
    /// reference match, then the conversion and write, and finally a return of the unchanged
    /// target.
    /// </summary>
    public override object invoke(object target, object key, object val)
    {
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)EnumValueSetter.ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, val == null ? null : System.Convert.ChangeType(val, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arityLength) => arityLength == 3;
}
