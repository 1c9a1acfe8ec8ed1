/// <summary>
/// Fills the fields of Unity structs and enums from Clojure maps by reflection. A zero-argument
/// reader resolves a Unity type through clojure.core/identity and looks up its FieldInfo objects
/// once. It returns a reducer holding them, or for Rect a RectFields instance. The reducer's
/// two-argument invoke runs clojure.core/reduce-kv over a map, starting from the caller's target
/// object and using a fresh setter that carries the same FieldInfo objects. The setter routes each
/// key through a hash-bucket switch and an identity check against interned keywords, writes the
/// match with FieldInfo.SetValue, and returns the target as the accumulator, so all writes land on
/// one object. Enum readers write the value__ field after converting the number to that field's
/// type.
/// </summary>
[System.Serializable]
public class RectReader : clojure.lang.AFunction {
    /// <summary>
    /// Held as a Var rather than as its value. invoke reads the current root on each call, so the
    /// Type comes from whatever clojure.core/identity is bound to at that moment; the stock
    /// identity returns its argument unchanged.
    /// </summary>
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object RectType;
    static RectReader() {
        // Runs once, before the class is first used. RectType is stored as object and later handed
        // to identity, which is why invoke must cast the result back to System.Type.
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        RectType = typeof(UnityEngine.Rect);
    }
    public RectReader() { }
    public override object invoke()
    {
        // The cast throws InvalidCastException if the identity root returns anything other than a
        // Type. With the stock identity, the result is just typeof(UnityEngine.Rect).
        System.Type type = (System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(RectType);
        // Type.GetField with no binding flags matches only public fields, static or instance, and
        // returns null when no public field has that name. Each of these locals therefore holds
        // either a FieldInfo or null.
        object x = type.GetField("x");
        object height = type.GetField("height");
        object y = type.GetField("y");
        object yMax = type.GetField("yMax");
        object xMin = type.GetField("xMin");
        object xMax = type.GetField("xMax");
        object width = type.GetField("width");
        object center = type.GetField("center");
        object yMin = type.GetField("yMin");
        // The lookups run in one order and the constructor takes them in another, with xMax first
        // and x last. When adding or renaming a field, match the argument position to the
        // RectFields parameter list, not to the lookup order above.
        return new RectFields(xMax, width, center, height, y, yMax, xMin, yMin, x);
    }
    /// <summary>
    /// Accepts zero as the only argument count, matching the single invoke overload.
    /// </summary>
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for gradient color keys. reduce-kv calls it as (target, key, value) for each map
/// entry, and it writes either the time field or the color field of target.
/// </summary>
[System.Serializable]
public class GradientKeySetter : clojure.lang.AFunction {
    /// <summary>
    /// These keywords are interned, so the same instance is returned for :time wherever it is
    /// created. That is what lets invoke compare keys with == instead of Equals.
    /// </summary>
    protected internal static clojure.lang.Keyword TimeKeyword;
    protected internal static clojure.lang.Keyword ColorKeyword;
    /// <summary>
    /// FieldInfo for the time field, stored as object and cast at each write. GradientKeyReducer
    /// supplies it after getting it from GradientKeyReader.
    /// </summary>
    public object TimeField;
    public object ColorField;
    static GradientKeySetter() {
        TimeKeyword = clojure.lang.RT.keyword((string)null, "time");
        ColorKeyword = clojure.lang.RT.keyword((string)null, "color");
    }
    public GradientKeySetter(object timeField, object colorField) {
        this.TimeField = timeField;
        this.ColorField = colorField;
    }
    public override object invoke(object target, object key, object value)
    {
        // Buckets keys by the lowest bit of their Clojure hash. A hash of 6 gives 6 & 1 = 0, so
        // only the :time check runs; a hash of 7 gives 1, so only the :color check runs. A keyword
        // whose hash lands outside the bucket its case expects is ignored, so the cases must stay
        // in step with the keywords' hashes.
        switch (clojure.lang.Util.hash(key) & 1)
        {
            case 0:
                // Compares references against the interned keyword. A string "time", a symbol, or
                // a namespaced :x/time fails this check and leaves target as it was.
                if (key == (object)TimeKeyword)
                {
                    ((System.Reflection.FieldInfo)this.TimeField).SetValue(target, value);
                }
                break;
            case 1:
                if (key == (object)ColorKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ColorField).SetValue(target, value);
                }
                break;
        }
        // Returning the same target keeps reduce-kv's accumulator fixed. For a boxed struct,
        // SetValue writes into that box, so the caller sees every field written during the
        // reduction.
        return target;
    }
    /// <summary>
    /// Three arguments, matching the (accumulator, key, value) call that reduce-kv makes.
    /// </summary>
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Applies a whole map to a gradient color key object. One instance can be reused across many
/// targets, because each call builds its own setter.
/// </summary>
[System.Serializable]
public class GradientKeyReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object TimeField;
    public object ColorField;
    static GradientKeyReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public GradientKeyReducer(object timeField, object colorField) {
        this.TimeField = timeField;
        this.ColorField = colorField;
    }
    /// <summary>
    /// reduce-kv starts with target as the accumulator and returns whatever the last setter call
    /// returned, which is target itself. For example, {:time 0.5, :color c} sets both fields and
    /// returns target. An empty map or nil returns target with no writes.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new GradientKeySetter(this.TimeField, this.ColorField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
/// <summary>
/// Entry point for gradient color keys. Call it with no arguments to get the reducer, then call the
/// reducer with a target and a map.
/// </summary>
[System.Serializable]
public class GradientKeyReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object GradientColorKeyType;
    static GradientKeyReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        GradientColorKeyType = typeof(UnityEngine.GradientColorKey);
    }
    public GradientKeyReader() { }
    public override object invoke()
    {
        // The identity round-trip yields the GradientColorKey type, whose public fields are looked
        // up by their camelCase .NET names.
        System.Type type = (System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(GradientColorKeyType);
        object color = type.GetField("color");
        object time = type.GetField("time");
        // color is looked up first, but time goes first into the constructor, whose parameters are
        // (timeField, colorField).
        return new GradientKeyReducer(time, color);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for an enum. A .NET enum stores its number in the instance field value__, and this
/// step writes that field on a boxed enum target.
/// </summary>
[System.Serializable]
public class ValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    /// <summary>
    /// Keyword for the map key :value__, named after the enum backing field.
    /// </summary>
    static ValueSetter() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public ValueSetter(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Converts before writing because SetValue needs a value of the field's type. A Clojure long 2
    /// goes through Convert.ChangeType to the field's type, for example Int32 2. A number outside
    /// that type's range, such as 5000000000 for an Int32 field, makes ChangeType throw
    /// OverflowException. A value that is not IConvertible throws InvalidCastException. Either
    /// exception aborts the whole reduction.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        // Switches on the whole hash rather than on a few of its bits. Only a key whose hash
        // equals the case constant reaches the identity check below; any other hash leaves the
        // switch with no write.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // A matching hash alone is not enough, because distinct keys can share a hash. The
                // reference check against the interned keyword makes the final decision.
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // Unknown keys such as :name leave target untouched, and target is passed along as the
        // accumulator.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer used for FontStyle enums. FontStyleReader builds it with the value__ FieldInfo.
/// </summary>
[System.Serializable]
public class ValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static ValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public ValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Given a boxed enum target and {:value__ 1}, reduce-kv calls the setter once and returns the
    /// same box, which now holds 1.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ValueSetter(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
/// <summary>
/// Entry point for UnityEngine.FontStyle. It hands back a ValueReducer bound to that enum's backing
/// field.
/// </summary>
[System.Serializable]
public class FontStyleReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object FontStyleType;
    static FontStyleReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        FontStyleType = typeof(UnityEngine.FontStyle);
    }
    public FontStyleReader() { }
    public override object invoke()
    {
        // The field lookup happens once per reader call, not once per map entry. Every reducer
        // built here reuses the same FieldInfo for all of its targets.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(FontStyleType)).GetField("value__");
        return new ValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for UnityEngine.iPhoneTouchPhase values. Its body matches the other value__ setters
/// in this file, so a change to the conversion rules applies to each of them separately.
/// </summary>
[System.Serializable]
public class TouchPhaseValueReducerStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static TouchPhaseValueReducerStep() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public TouchPhaseValueReducerStep(object valueField) => this.ValueField = valueField;
    public override object invoke(object target, object key, object value)
    {
        // A key whose hash differs from the case value is dropped at the switch, before the
        // reference check.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // The accumulator returned here is the one reduce-kv passes to the next entry, so a
        // replaced object would break the chain of writes.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer for touch-phase enums. It keeps the FieldInfo between calls and builds a step for each
/// reduction.
/// </summary>
[System.Serializable]
public class TouchPhaseValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static TouchPhaseValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public TouchPhaseValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Each call wraps the stored FieldInfo in a new TouchPhaseValueReducerStep, so calls on
    /// different targets share nothing but that FieldInfo.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new TouchPhaseValueReducerStep(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class TouchPhaseReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object TouchPhaseType;
    static TouchPhaseReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        // The Type stored here decides which enum's value__ field is found. The lookup itself
        // happens in invoke, each time the reader is called.
        TouchPhaseType = typeof(UnityEngine.iPhoneTouchPhase);
    }
    public TouchPhaseReader() { }
    public override object invoke()
    {
        // The FieldInfo belongs to iPhoneTouchPhase, so the reducer it feeds expects targets of
        // that enum. SetValue on a target of another type throws ArgumentException.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TouchPhaseType)).GetField("value__");
        return new TouchPhaseValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step tied to no particular enum until it is given a FieldInfo. Here it reaches
/// AudioSpeakerModeReader through EnumValueReducer.
/// </summary>
[System.Serializable]
public class EnumValueReducerStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static EnumValueReducerStep() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public EnumValueReducerStep(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Reads FieldType from the stored FieldInfo on every write. The conversion target therefore
    /// follows whichever enum's backing field the reader supplied.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // Returning target unchanged is what makes this usable with reduce-kv rather than with a
        // side-effect loop.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer for AudioSpeakerMode values. The FieldInfo it holds comes from AudioSpeakerModeReader.
/// </summary>
[System.Serializable]
public class EnumValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static EnumValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public EnumValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// reduce-kv walks the map in its own order. With one recognized key, order has no effect, and
    /// the field is written at most once because a map holds each key only once.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new EnumValueReducerStep(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class AudioSpeakerModeReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object AudioSpeakerModeType;
    static AudioSpeakerModeReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        AudioSpeakerModeType = typeof(UnityEngine.AudioSpeakerMode);
    }
    public AudioSpeakerModeReader() { }
    public override object invoke()
    {
        // Same lookup as the other enum readers, but for AudioSpeakerMode. The FieldInfo's
        // FieldType later gives ChangeType its conversion target.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(AudioSpeakerModeType)).GetField("value__");
        return new EnumValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for HumanBone. It writes limit, bone-name or human-name onto the target from the
/// matching map entry.
/// </summary>
[System.Serializable]
public class HumanBoneSetter : clojure.lang.AFunction {
    /// <summary>
    /// The keywords use hyphenated Clojure names, while the fields use camelCase. The FieldInfo
    /// passed in, not the keyword text, decides which field is written.
    /// </summary>
    protected internal static clojure.lang.Keyword LimitKeyword;
    protected internal static clojure.lang.Keyword BoneNameKeyword;
    protected internal static clojure.lang.Keyword HumanNameKeyword;
    public object BoneNameField;
    public object HumanNameField;
    public object LimitField;
    static HumanBoneSetter() {
        LimitKeyword = clojure.lang.RT.keyword((string)null, "limit");
        BoneNameKeyword = clojure.lang.RT.keyword((string)null, "bone-name");
        HumanNameKeyword = clojure.lang.RT.keyword((string)null, "human-name");
    }
    /// <summary>
    /// Parameter order is (boneName, humanName, limit). HumanBoneReducer and HumanBoneReader pass
    /// the FieldInfo objects in exactly this order.
    /// </summary>
    public HumanBoneSetter(object boneNameField, object humanNameField, object limitField) {
        this.BoneNameField = boneNameField;
        this.HumanNameField = humanNameField;
        this.LimitField = limitField;
    }
    public override object invoke(object target, object key, object value)
    {
        // Takes bits 2 and 3 of the hash. A hash of 13 (binary 1101) shifts to 3 and masks to 3,
        // selecting the human-name case; a hash of 4 gives 1, selecting the limit case. Bucket 0
        // has no case, so any key landing there is ignored.
        switch (clojure.lang.Util.hash(key) >> 2 & 3)
        {
            case 1:
                // Writes the value as given, with no ChangeType step. The value must already be
                // assignable to the field's type, or SetValue throws ArgumentException.
                if (key == (object)LimitKeyword)
                {
                    ((System.Reflection.FieldInfo)this.LimitField).SetValue(target, value);
                }
                break;
            case 2:
                if (key == (object)BoneNameKeyword)
                {
                    ((System.Reflection.FieldInfo)this.BoneNameField).SetValue(target, value);
                }
                break;
            case 3:
                if (key == (object)HumanNameKeyword)
                {
                    ((System.Reflection.FieldInfo)this.HumanNameField).SetValue(target, value);
                }
                break;
        }
        // Keys that match no case fall through to here and still return target, so extra map
        // entries do no harm.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer for HumanBone. It stores the three FieldInfo objects so each reduction can build a
/// setter from them.
/// </summary>
[System.Serializable]
public class HumanBoneReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object BoneNameField;
    public object HumanNameField;
    public object LimitField;
    static HumanBoneReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public HumanBoneReducer(object boneNameField, object humanNameField, object limitField) {
        this.BoneNameField = boneNameField;
        this.HumanNameField = humanNameField;
        this.LimitField = limitField;
    }
    /// <summary>
    /// Returns target after every recognized key in values has been written.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new HumanBoneSetter(this.BoneNameField, this.HumanNameField, this.LimitField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
/// <summary>
/// Entry point for HumanBone. It resolves the type, looks up three public fields and packages them
/// into a HumanBoneReducer.
/// </summary>
[System.Serializable]
public class HumanBoneReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object HumanBoneType;
    static HumanBoneReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        HumanBoneType = typeof(UnityEngine.HumanBone);
    }
    public HumanBoneReader() { }
    public override object invoke()
    {
        System.Type type = (System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(HumanBoneType);
        object limit = type.GetField("limit");
        object boneName = type.GetField("boneName");
        object humanName = type.GetField("humanName");
        // limit is looked up first but passed last, to fit the (boneName, humanName, limit)
        // parameter order.
        return new HumanBoneReducer(boneName, humanName, limit);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for NetworkLogLevel. It converts through ChangeType before writing value__, as the
/// other enum steps do.
/// </summary>
[System.Serializable]
public class NetworkLogLevelValueReducerStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static NetworkLogLevelValueReducerStep() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public NetworkLogLevelValueReducerStep(object valueField) => this.ValueField = valueField;
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // Only the interned :value__ keyword passes. A map keyed by the string "value__"
                // writes nothing and returns target as it was.
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer for NetworkLogLevel. One instance serves any number of targets of that enum.
/// </summary>
[System.Serializable]
public class NetworkLogLevelValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static NetworkLogLevelValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public NetworkLogLevelValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// A nil map makes reduce-kv return target with no setter calls.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkLogLevelValueReducerStep(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class NetworkLogLevelReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object NetworkLogLevelType;
    static NetworkLogLevelReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        NetworkLogLevelType = typeof(UnityEngine.NetworkLogLevel);
    }
    public NetworkLogLevelReader() { }
    public override object invoke()
    {
        // Reflection runs on each reader call. Calling the reader once and keeping the reducer
        // avoids repeating the GetField lookup.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NetworkLogLevelType)).GetField("value__");
        return new NetworkLogLevelValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for UnityEngine.Space values. It writes only value__, after type conversion.
/// </summary>
[System.Serializable]
public class SpaceValueReducerStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static SpaceValueReducerStep() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public SpaceValueReducerStep(object valueField) => this.ValueField = valueField;
    public override object invoke(object target, object key, object value)
    {
        // With a single recognized key, the switch has one case; every other hash leaves target
        // untouched.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
[System.Serializable]
public class SpaceValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static SpaceValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public SpaceValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// The final accumulator is target itself, now carrying the converted value if :value__ was
    /// present.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new SpaceValueReducerStep(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class SpaceReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object SpaceType;
    static SpaceReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        SpaceType = typeof(UnityEngine.Space);
    }
    public SpaceReader() { }
    public override object invoke()
    {
        // Finds Space's backing field and binds it into a new SpaceValueReducer.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SpaceType)).GetField("value__");
        return new SpaceValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for AnimationCullingType. It writes value__ after converting the incoming number.
/// </summary>
[System.Serializable]
public class AnimationCullingValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static AnimationCullingValueSetter() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public AnimationCullingValueSetter(object valueField) => this.ValueField = valueField;
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // Identity comparison requires the exact interned keyword, so keys read from
                // another format must be turned into keywords first.
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
[System.Serializable]
public class AnimationCullingValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static AnimationCullingValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public AnimationCullingValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Builds a new AnimationCullingValueSetter on each call, around the FieldInfo stored at
    /// construction.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new AnimationCullingValueSetter(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class AnimationCullingReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object AnimationCullingType;
    static AnimationCullingReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        // The type is UnityEngine.AnimationCullingType, although these class names drop the Type
        // suffix.
        AnimationCullingType = typeof(UnityEngine.AnimationCullingType);
    }
    public AnimationCullingReader() { }
    public override object invoke()
    {
        // The lookup result goes straight into the reducer; a null from GetField would also be
        // stored there.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(AnimationCullingType)).GetField("value__");
        return new AnimationCullingValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for WheelFrictionCurve, covering its five tuning fields.
/// </summary>
[System.Serializable]
public class WheelFrictionCurveSetter : clojure.lang.AFunction {
    /// <summary>
    /// Five interned keywords, one for each case of the hash switch in invoke.
    /// </summary>
    protected internal static clojure.lang.Keyword ExtremumValueKeyword;
    protected internal static clojure.lang.Keyword AsymptoteSlipKeyword;
    protected internal static clojure.lang.Keyword AsymptoteValueKeyword;
    protected internal static clojure.lang.Keyword ExtremumSlipKeyword;
    protected internal static clojure.lang.Keyword StiffnessKeyword;
    public object StiffnessField;
    public object ExtremumSlipField;
    public object ExtremumValueField;
    public object AsymptoteSlipField;
    public object AsymptoteValueField;
    static WheelFrictionCurveSetter() {
        ExtremumValueKeyword = clojure.lang.RT.keyword((string)null, "extremum-value");
        AsymptoteSlipKeyword = clojure.lang.RT.keyword((string)null, "asymptote-slip");
        AsymptoteValueKeyword = clojure.lang.RT.keyword((string)null, "asymptote-value");
        ExtremumSlipKeyword = clojure.lang.RT.keyword((string)null, "extremum-slip");
        StiffnessKeyword = clojure.lang.RT.keyword((string)null, "stiffness");
    }
    /// <summary>
    /// The parameter order stiffness, extremumSlip, extremumValue, asymptoteSlip, asymptoteValue is
    /// shared with the reducer's constructor, so both must change together.
    /// </summary>
    public WheelFrictionCurveSetter(object stiffnessField, object extremumSlipField, object extremumValueField, object asymptoteSlipField, object asymptoteValueField) {
        this.StiffnessField = stiffnessField;
        this.ExtremumSlipField = extremumSlipField;
        this.ExtremumValueField = extremumValueField;
        this.AsymptoteSlipField = asymptoteSlipField;
        this.AsymptoteValueField = asymptoteValueField;
    }
    public override object invoke(object target, object key, object value)
    {
        // Uses bits 7 to 9 of the hash. A hash of 640 shifts to 5 and masks to 5, selecting
        // stiffness; a hash of 384 gives 3, selecting asymptote-value. Buckets 0, 6 and 7 have no
        // case, so keys landing there are ignored.
        switch (clojure.lang.Util.hash(key) >> 7 & 7)
        {
            case 1:
                // No conversion happens here. A boxed Double written to a Single field makes
                // SetValue throw ArgumentException, so each value must arrive already as its
                // field's type.
                if (key == (object)ExtremumValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ExtremumValueField).SetValue(target, value);
                }
                break;
            case 2:
                if (key == (object)AsymptoteSlipKeyword)
                {
                    ((System.Reflection.FieldInfo)this.AsymptoteSlipField).SetValue(target, value);
                }
                break;
            case 3:
                if (key == (object)AsymptoteValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.AsymptoteValueField).SetValue(target, value);
                }
                break;
            case 4:
                if (key == (object)ExtremumSlipKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ExtremumSlipField).SetValue(target, value);
                }
                break;
            case 5:
                if (key == (object)StiffnessKeyword)
                {
                    ((System.Reflection.FieldInfo)this.StiffnessField).SetValue(target, value);
                }
                break;
        }
        // A map with only some of the five keys writes just those fields and leaves the rest of
        // target as it was.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
[System.Serializable]
public class WheelFrictionCurveReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object StiffnessField;
    public object ExtremumSlipField;
    public object ExtremumValueField;
    public object AsymptoteSlipField;
    public object AsymptoteValueField;
    static WheelFrictionCurveReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public WheelFrictionCurveReducer(object stiffnessField, object extremumSlipField, object extremumValueField, object asymptoteSlipField, object asymptoteValueField) {
        this.StiffnessField = stiffnessField;
        this.ExtremumSlipField = extremumSlipField;
        this.ExtremumValueField = extremumValueField;
        this.AsymptoteSlipField = asymptoteSlipField;
        this.AsymptoteValueField = asymptoteValueField;
    }
    /// <summary>
    /// Forwards all five FieldInfo objects to a fresh setter in constructor order, then reduces
    /// values into target.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new WheelFrictionCurveSetter(this.StiffnessField, this.ExtremumSlipField, this.ExtremumValueField, this.AsymptoteSlipField, this.AsymptoteValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class WheelFrictionCurveReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object WheelFrictionCurveType;
    static WheelFrictionCurveReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        WheelFrictionCurveType = typeof(UnityEngine.WheelFrictionCurve);
    }
    public WheelFrictionCurveReader() { }
    public override object invoke()
    {
        // One Type lookup serves all five GetField calls below.
        System.Type type = (System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType);
        object extremumSlip = type.GetField("extremumSlip");
        object extremumValue = type.GetField("extremumValue");
        object asymptoteSlip = type.GetField("asymptoteSlip");
        object asymptoteValue = type.GetField("asymptoteValue");
        object stiffness = type.GetField("stiffness");
        // extremumSlip is looked up first, yet stiffness leads the argument list. Keep each
        // argument at the position of its parameter.
        return new WheelFrictionCurveReducer(stiffness, extremumSlip, extremumValue, asymptoteSlip, asymptoteValue);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for AnisotropicFiltering. It converts the value to the backing field's type before
/// writing.
/// </summary>
[System.Serializable]
public class AnisotropicFilteringValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static AnisotropicFilteringValueSetter() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public AnisotropicFilteringValueSetter(object valueField) => this.ValueField = valueField;
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
[System.Serializable]
public class AnisotropicFilteringValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static AnisotropicFilteringValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public AnisotropicFilteringValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Applies values to an AnisotropicFiltering target and returns that same target.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new AnisotropicFilteringValueSetter(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class AnisotropicFilteringReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object AnisotropicFilteringType;
    static AnisotropicFilteringReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        AnisotropicFilteringType = typeof(UnityEngine.AnisotropicFiltering);
    }
    public AnisotropicFilteringReader() { }
    public override object invoke()
    {
        // Binds AnisotropicFiltering's value__ field into a new reducer on each call.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(AnisotropicFilteringType)).GetField("value__");
        return new AnisotropicFilteringValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for RenderTextureFormat. It writes value__ after ChangeType.
/// </summary>
[System.Serializable]
public class RenderTextureFormatValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static RenderTextureFormatValueSetter() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public RenderTextureFormatValueSetter(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// A key of the right name but hashing elsewhere cannot occur for the same interned keyword,
    /// since its hash is fixed for the process.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
[System.Serializable]
public class RenderTextureFormatValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static RenderTextureFormatValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public RenderTextureFormatValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Each reduction gets its own RenderTextureFormatValueSetter built from the stored FieldInfo.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new RenderTextureFormatValueSetter(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
[System.Serializable]
public class RenderTextureFormatReader : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object RenderTextureFormatType;
    static RenderTextureFormatReader() {
        IdentityVar = clojure.lang.RT.@var("clojure.core", "identity");
        RenderTextureFormatType = typeof(UnityEngine.RenderTextureFormat);
    }
    public RenderTextureFormatReader() { }
    public override object invoke()
    {
        // The reducer returned here only accepts RenderTextureFormat targets, because its
        // FieldInfo belongs to that enum.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(RenderTextureFormatType)).GetField("value__");
        return new RenderTextureFormatValueReducer(valueField);
    }
    public override bool HasArity(int arity) { if (arity != 0) { return false; } { return true; } }
}
/// <summary>
/// Per-key step for value__ that is not bound to a type name in its own code. The FieldInfo given
/// to its constructor decides which enum it writes.
/// </summary>
[System.Serializable]
public class UnboundValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static UnboundValueSetter() => ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    public UnboundValueSetter(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Works like the other value__ steps: a hash match, then a reference check, then a converted
    /// write, or a plain pass-through of target.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)this.ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
                }
                break;
        }
        // Returns target whether or not a field was written.
        return target;
    }
    public override bool HasArity(int arity) { if (arity != 3) { return false; } { return true; } }
}
/// <summary>
/// Reducer that wraps UnboundValueSetter. It works with whatever value__ FieldInfo it is
/// constructed with.
/// </summary>
[System.Serializable]
public class UnboundValueReducer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object ValueField;
    static UnboundValueReducer() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public UnboundValueReducer(object valueField) => this.ValueField = valueField;
    /// <summary>
    /// Reduces values into target with a fresh UnboundValueSetter. An empty map returns target with
    /// no writes.
    /// </summary>
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new UnboundValueSetter(this.ValueField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
