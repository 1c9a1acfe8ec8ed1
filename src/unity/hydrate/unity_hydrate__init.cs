/*
 * Builds reflection-based functions that copy entries of a Clojure map onto fields of Unity enum
 * and struct values. Most types get a chain of three functions. A zero-argument getter resolves
 * the FieldInfo objects for one Unity type and captures them in a two-argument reducer. The
 * reducer runs clojure.core/reduce-kv over the map with the target as the starting accumulator,
 * feeding each entry to a new three-argument setter, which matches the key by reference against
 * keywords interned in its static constructor, writes the matching field and returns the same
 * target. Keys with no matching keyword are passed over without error; the no-op chain has the
 * same shape but never writes.
 */
using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Reducer for TextureCompressionQuality; unlike the other enum reducers it applies entries through
/// EnumValueSetter rather than a setter declared alongside it.
/// </summary>
[System.Serializable]
public class TextureCompressionQualityGetterReducer : AFunction {
  /// <summary>
  /// Only the Var is cached; invoke reads its root through getRawRoot at every call, which ignores
  /// thread-local bindings.
  /// </summary>
  protected internal static Var ReduceKvVar;
  /// <summary>
  /// FieldInfo for the enum's value__ field, supplied by TextureCompressionQualityFieldGetter and
  /// kept as object until a setter casts it.
  /// </summary>
  public object ValueField;
  /// <summary>
  /// The static constructor runs before any instance or static member is used, so ReduceKvVar is
  /// set before invoke can read it.
  /// </summary>
  static TextureCompressionQualityGetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public TextureCompressionQualityGetterReducer(object valueField){
    ValueField = valueField;
  }

  /// <summary>
  /// reduce-kv calls the setter as (acc, key, value) for each entry with target as the first acc,
  /// so the result is whatever the last setter call returns; for an empty or nil map no setter runs
  /// and target comes back unchanged.
  /// </summary>
  public override object invoke(object target, object map){
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new EnumValueSetter(ValueField), target, map);
  }

  /// <summary>
  /// Only arity 2 is reported, matching the single invoke overload defined here.
  /// </summary>
  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Zero-argument entry point for TextureCompressionQuality that resolves the enum's value__ field
/// and wraps it in a new reducer.
/// </summary>
[System.Serializable]
public class TextureCompressionQualityFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  /// <summary>
  /// Stored as object, so invoke must cast it back to System.Type before calling GetField.
  /// </summary>
  protected internal static object TextureCompressionQualityType;
  static TextureCompressionQualityFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    // The type passes through clojure.core/identity before the cast; identity returns its
    // argument, so the cast receives this exact Type.
    TextureCompressionQualityType = typeof(UnityEngine.TextureCompressionQuality);
  }

  public override object invoke() {
    // CLR enums keep their underlying number in the public instance field value__, which GetField
    // finds by name; a new reducer is built at every call, each capturing that FieldInfo.
    return new TextureCompressionQualityGetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(TextureCompressionQualityType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Per-entry step for ParticleSystemRenderMode: writes value__ when the key matches and leaves the
/// target alone for every other key.
/// </summary>
[System.Serializable]
public class ParticleSystemRenderModeSetter : AFunction {
  /// <summary>
  /// Keyword :value__ with no namespace; keywords are interned, so a :value__ key read from Clojure
  /// data is this same instance and the identity test matches it.
  /// </summary>
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static ParticleSystemRenderModeSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public ParticleSystemRenderModeSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Util.identical compares references, so only the keyword :value__ matches; a string "value__"
    // or a symbol key falls through and the entry is skipped.
    if(Util.identical(k,ValueKeyword))
    {
        // Clojure integer literals arrive as Int64, so the value is converted to the field's own
        // type first: v = 2L for an Int32 field becomes 2, while 3000000000L makes
        // Convert.ChangeType throw OverflowException. Null skips conversion and reaches SetValue
        // as is.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    // The accumulator handed to the next entry, and returned after the last one, is this same obj.
    return obj;
  }

  /// <summary>
  /// Arity 3 matches the (acc, key, value) calls reduce-kv makes.
  /// </summary>
  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Binds the ParticleSystemRenderMode value__ field to a reduce-kv pass over one map at a time.
/// </summary>
[System.Serializable]
public class ParticleSystemRenderModeSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static ParticleSystemRenderModeSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public ParticleSystemRenderModeSetterReducer(object valueField){
    ValueField = valueField;
  }

  /// <summary>
  /// A fresh setter is created per call, so separate invocations share only the captured FieldInfo
  /// and the static Var.
  /// </summary>
  public override object invoke(object target, object map){
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new ParticleSystemRenderModeSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for ParticleSystemRenderMode; it does no writing itself and only prepares the reducer.
/// </summary>
[System.Serializable]
public class ParticleSystemRenderModeFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object ParticleSystemRenderModeType;
  static ParticleSystemRenderModeFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    ParticleSystemRenderModeType = typeof(UnityEngine.ParticleSystemRenderMode);
  }

  /// <summary>
  /// If GetField found no such field it would return null; that null is carried along and the
  /// failure appears only when a :value__ entry is applied, not when this getter runs.
  /// </summary>
  public override object invoke() {
    return new ParticleSystemRenderModeSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(ParticleSystemRenderModeType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for types with nothing to write: key and value are ignored and the target is handed back
/// as the next accumulator.
/// </summary>
[System.Serializable]
public class NoOpSetter : AFunction {
  static NoOpSetter() {
    non_eval_inline_roots();
  }


  /// <summary>
  /// No keywords or Vars to resolve, since the setter never inspects its arguments.
  /// </summary>
  static void non_eval_inline_roots() {
  }

  public override object invoke(object target, object k, object v){
    // Returning target keeps reduce-kv's accumulator unchanged across every entry.
    return target;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer paired with NoOpSetter; it needs no captured fields, so it has no constructor arguments.
/// </summary>
[System.Serializable]
public class NoOpSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  static NoOpSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public override object invoke(object target, object map){
    // Every entry is still walked through reduce-kv, so cost grows with map size although nothing
    // is written; for any map the result is target.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new NoOpSetter(), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Zero-argument entry point shaped like the field getters, so callers can treat a type with no
/// writable fields the same way as the others.
/// </summary>
[System.Serializable]
public class NoOpSetterFactory : AFunction {
  static NoOpSetterFactory() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
  }

  public override object invoke(){
    // No reflection is needed; each call simply returns a new NoOpSetterReducer.
    return new NoOpSetterReducer();
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Writes the raw number of a SpriteMeshType value from its :value__ entry.
/// </summary>
[System.Serializable]
public class SpriteMeshTypeSetter : AFunction {
  /// <summary>
  /// Interned once in the static constructor; every instance compares keys against this one keyword
  /// object.
  /// </summary>
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static SpriteMeshTypeSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public SpriteMeshTypeSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // A namespaced keyword such as :foo/value__ is a different instance and does not match, so
    // that entry is ignored.
    if(Util.identical(k,ValueKeyword))
    {
        // FieldType is read from the captured FieldInfo at each call: for an Int32 field,
        // Convert.ChangeType(1.0, Int32) gives 1, while a non-numeric string such as "x" throws
        // FormatException.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Carries the SpriteMeshType FieldInfo from the getter to each setter it creates.
/// </summary>
[System.Serializable]
public class SpriteMeshTypeSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static SpriteMeshTypeSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public SpriteMeshTypeSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // The map goes to reduce-kv unchecked; a map with no :value__ key yields target with its field
    // untouched.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new SpriteMeshTypeSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for SpriteMeshType, built the same way as the other single-field enum getters.
/// </summary>
[System.Serializable]
public class SpriteMeshTypeFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object SpriteMeshTypeType;
  static SpriteMeshTypeFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    SpriteMeshTypeType = typeof(UnityEngine.SpriteMeshType);
  }

  public override object invoke() {
    // GetField is case-sensitive, so the exact name value__ is required.
    return new SpriteMeshTypeSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(SpriteMeshTypeType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for WrapMode values; only the :value__ entry has an effect.
/// </summary>
[System.Serializable]
public class WrapModeSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static WrapModeSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public WrapModeSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // The key test is by reference, so map keys must be keywords produced by the Clojure reader or
    // by RT.keyword.
    if(Util.identical(k,ValueKeyword))
    {
        // The converted value is boxed as the field's type before SetValue, so SetValue receives
        // the field's exact type and not the Int64 reduce-kv passed in.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    // Because obj itself is returned, a map with several :value__ entries cannot occur, and the
    // one write is what the caller sees.
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for WrapMode; it stores the FieldInfo untyped and passes it through to WrapModeSetter.
/// </summary>
[System.Serializable]
public class WrapModeSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static WrapModeSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public WrapModeSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // target is the first accumulator; the setter mutates and returns it, so reduce-kv's final
    // value is the written target.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new WrapModeSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for WrapMode; each call repeats the reflection lookup rather than caching the FieldInfo
/// in a static field.
/// </summary>
[System.Serializable]
public class WrapModeFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object WrapModeType;
  static WrapModeFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    WrapModeType = typeof(UnityEngine.WrapMode);
  }

  public override object invoke() {
    // The cast to System.Type cannot fail here, since identity returns the typeof value stored by
    // the static constructor.
    return new WrapModeSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(WrapModeType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for WindZoneMode values keyed by :value__.
/// </summary>
[System.Serializable]
public class WindZoneModeSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static WindZoneModeSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public WindZoneModeSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Only one key is recognized, so at most one write happens per entry.
    if(Util.identical(k,ValueKeyword))
    {
        // A null value bypasses Convert.ChangeType and is passed straight to SetValue.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for WindZoneMode, one reduce-kv pass per invoke.
/// </summary>
[System.Serializable]
public class WindZoneModeSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static WindZoneModeSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public WindZoneModeSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // Each call builds a new WindZoneModeSetter around the same FieldInfo; no state survives
    // between calls.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new WindZoneModeSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for WindZoneMode; run it once and reuse the returned reducer to avoid repeating the
/// GetField lookup.
/// </summary>
[System.Serializable]
public class WindZoneModeFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object WindZoneModeType;
  static WindZoneModeFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    WindZoneModeType = typeof(UnityEngine.WindZoneMode);
  }

  public override object invoke() {
    // Resolves value__ on WindZoneMode and returns a reducer bound to it.
    return new WindZoneModeSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(WindZoneModeType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Writes the nine one-letter fields of UnityEngine.jvalue: keys :d, :s, :j, :f, :l, :z, :c, :b and
/// :i each route to the field of the same letter that JvalueFieldGetter looked up.
/// </summary>
[System.Serializable]
public class JvalueFieldSetter : AFunction {
  /// <summary>
  /// Each keyword is compared by reference with a map key, so these must be unqualified keywords of
  /// exactly one letter.
  /// </summary>
  protected internal static Keyword DoubleKeyword;
  protected internal static Keyword ShortKeyword;
  protected internal static Keyword LongKeyword;
  protected internal static Keyword FloatKeyword;
  protected internal static Keyword ReferenceKeyword;
  protected internal static Keyword BooleanKeyword;
  protected internal static Keyword CharKeyword;
  protected internal static Keyword ByteKeyword;
  protected internal static Keyword IntKeyword;
  /// <summary>
  /// FieldInfo objects, one per keyword, filled by the constructor in the order JvalueFieldGetter
  /// passes them.
  /// </summary>
  public object DoubleField;
  public object CharField;
  public object ShortField;
  public object BooleanField;
  public object ReferenceField;
  public object IntField;
  public object LongField;
  public object ByteField;
  public object FloatField;
  static JvalueFieldSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    // The Keyword field names and the letters differ, so DoubleKeyword holds :d, LongKeyword holds
    // :j, BooleanKeyword holds :z, and so on.
    DoubleKeyword = RT.keyword(null,"d");
    ShortKeyword = RT.keyword(null,"s");
    LongKeyword = RT.keyword(null,"j");
    FloatKeyword = RT.keyword(null,"f");
    ReferenceKeyword = RT.keyword(null,"l");
    BooleanKeyword = RT.keyword(null,"z");
    CharKeyword = RT.keyword(null,"c");
    ByteKeyword = RT.keyword(null,"b");
    IntKeyword = RT.keyword(null,"i");
  }

  /// <summary>
  /// Parameter order is double, char, short, boolean, reference, int, long, byte, float; callers
  /// pass arguments in exactly this order, and a swap would route a key to another field with no
  /// compile error because every parameter is object.
  /// </summary>
  public JvalueFieldSetter(object doubleField, object charField, object shortField, object booleanField, object referenceField, object intField, object longField, object byteField, object floatField){
    DoubleField = doubleField;
    CharField = charField;
    ShortField = shortField;
    BooleanField = booleanField;
    ReferenceField = referenceField;
    IntField = intField;
    LongField = longField;
    ByteField = byteField;
    FloatField = floatField;
  }

  public override object invoke(object obj, object k, object v){
    // Keys are tested in turn and at most one field is written per entry; unlike the enum setters,
    // the value goes to SetValue with no Convert.ChangeType, so a value whose type the field
    // cannot take is rejected by SetValue rather than converted.
    if(Util.identical(k,DoubleKeyword))
    {
        var x = v;
        ((FieldInfo)DoubleField).SetValue(obj, x);
    } else      if(Util.identical(k,ShortKeyword))
    {
        var x = v;
        ((FieldInfo)ShortField).SetValue(obj, x);
    } else      if(Util.identical(k,LongKeyword))
    {
        var x = v;
        ((FieldInfo)LongField).SetValue(obj, x);
    } else      if(Util.identical(k,FloatKeyword))
    {
        var x = v;
        ((FieldInfo)FloatField).SetValue(obj, x);
    } else      if(Util.identical(k,ReferenceKeyword))
    {
        // :l routes to ReferenceField, the FieldInfo for field l.
        var x = v;
        ((FieldInfo)ReferenceField).SetValue(obj, x);
    } else      if(Util.identical(k,BooleanKeyword))
    {
        var x = v;
        ((FieldInfo)BooleanField).SetValue(obj, x);
    } else      if(Util.identical(k,CharKeyword))
    {
        var x = v;
        ((FieldInfo)CharField).SetValue(obj, x);
    } else      if(Util.identical(k,ByteKeyword))
    {
        var x = v;
        ((FieldInfo)ByteField).SetValue(obj, x);
    } else      if(Util.identical(k,IntKeyword))
    {
        // :i is tested last; a key matching none of the nine keywords leaves obj unchanged.
        var x = v;
        ((FieldInfo)IntField).SetValue(obj, x);
    }
    // If obj is a boxed value, SetValue writes into that box, so the returned reference, not an
    // earlier unboxed copy, carries the changes.
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Holds the nine jvalue FieldInfo objects only to pass them on to a new JvalueFieldSetter on each
/// invoke.
/// </summary>
[System.Serializable]
public class JvalueFieldSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object DoubleField;
  public object CharField;
  public object ShortField;
  public object BooleanField;
  public object ReferenceField;
  public object IntField;
  public object LongField;
  public object ByteField;
  public object FloatField;
  static JvalueFieldSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public JvalueFieldSetterReducer(object doubleField, object charField, object shortField, object booleanField, object referenceField, object intField, object longField, object byteField, object floatField){
    DoubleField = doubleField;
    CharField = charField;
    ShortField = shortField;
    BooleanField = booleanField;
    ReferenceField = referenceField;
    IntField = intField;
    LongField = longField;
    ByteField = byteField;
    FloatField = floatField;
  }

  public override object invoke(object target, object map){
    // Arguments are forwarded in the setter's constructor order, which matches this class's own
    // constructor order.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new JvalueFieldSetter(DoubleField, CharField, ShortField, BooleanField, ReferenceField, IntField, LongField, ByteField, FloatField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for jvalue; unlike the enum getters it resolves nine fields, one for each supported
/// keyword.
/// </summary>
[System.Serializable]
public class JvalueFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object JvalueType;
  static JvalueFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    JvalueType = typeof(UnityEngine.jvalue);
  }

  public override object invoke() {
    // Each field is looked up by its one-letter name; GetField returns null for a name the type
    // lacks, and that shows only when the matching key appears in a map.
    var intField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("i");
    var shortField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("s");
    var referenceField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("l");
    var charField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("c");
    var booleanField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("z");
    var longField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("j");
    var byteField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("b");
    var doubleField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("d");
    var floatField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JvalueType)).GetField("f");
    // The locals are matched to parameters by position, so the call lists them in the
    // constructor's order rather than the lookup order above.
    return new JvalueFieldSetterReducer(doubleField, charField, shortField, booleanField, referenceField, intField, longField, byteField, floatField);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for CalendarUnit values; it writes through the captured value__ FieldInfo.
/// </summary>
[System.Serializable]
public class CalendarUnitSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static CalendarUnitSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public CalendarUnitSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // An entry whose key is not :value__ is ignored without error, so extra keys in the map are
    // harmless.
    if(Util.identical(k,ValueKeyword))
    {
        // Convert.ChangeType needs the value to implement IConvertible; a non-null value that does
        // not, such as a Clojure vector, throws InvalidCastException.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for CalendarUnit.
/// </summary>
[System.Serializable]
public class CalendarUnitSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static CalendarUnitSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public CalendarUnitSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // Returns target after reduce-kv finishes; a nil map yields target without any setter call.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new CalendarUnitSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for CalendarUnit; it returns a reducer capturing the value__ FieldInfo.
/// </summary>
[System.Serializable]
public class CalendarUnitFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object CalendarUnitType;
  static CalendarUnitFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    CalendarUnitType = typeof(UnityEngine.CalendarUnit);
  }

  public override object invoke() {
    // The Type is taken from a static field, so the GetField cost is paid on each invoke, not once
    // per class.
    return new CalendarUnitSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(CalendarUnitType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for MasterServerEvent values keyed by :value__.
/// </summary>
[System.Serializable]
public class MasterServerEventSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static MasterServerEventSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public MasterServerEventSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Matching is by reference, so equal-looking keys that are not interned keywords do not count.
    if(Util.identical(k,ValueKeyword))
    {
        // The target type comes from FieldType, not from MasterServerEvent directly, so the
        // conversion uses the enum's underlying numeric type.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for MasterServerEvent; the field it holds is public and settable, and a change applies
/// to setters created afterwards.
/// </summary>
[System.Serializable]
public class MasterServerEventSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static MasterServerEventSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public MasterServerEventSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // reduce-kv drives the loop; this method only supplies the setter, the starting target and the
    // map.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new MasterServerEventSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for MasterServerEvent.
/// </summary>
[System.Serializable]
public class MasterServerEventFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object MasterServerEventType;
  static MasterServerEventFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    MasterServerEventType = typeof(UnityEngine.MasterServerEvent);
  }

  public override object invoke() {
    // Resolves value__ on MasterServerEvent and returns a reducer bound to it.
    return new MasterServerEventSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(MasterServerEventType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for ProceduralLoadingBehavior values keyed by :value__.
/// </summary>
[System.Serializable]
public class ProceduralLoadingBehaviorSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static ProceduralLoadingBehaviorSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public ProceduralLoadingBehaviorSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Only the :value__ key triggers a write; anything else returns obj as received.
    if(Util.identical(k,ValueKeyword))
    {
        // Conversion happens per entry, so a failure in Convert.ChangeType stops the whole
        // reduce-kv pass and no later entries are applied.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for ProceduralLoadingBehavior.
/// </summary>
[System.Serializable]
public class ProceduralLoadingBehaviorSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static ProceduralLoadingBehaviorSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public ProceduralLoadingBehaviorSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // The setter is recreated on every call, so the reducer can be invoked repeatedly with
    // different targets and maps.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new ProceduralLoadingBehaviorSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for ProceduralLoadingBehavior.
/// </summary>
[System.Serializable]
public class ProceduralLoadingBehaviorFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object ProceduralLoadingBehaviorType;
  static ProceduralLoadingBehaviorFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    ProceduralLoadingBehaviorType = typeof(UnityEngine.ProceduralLoadingBehavior);
  }

  public override object invoke() {
    // Returns a new reducer bound to the value__ field of ProceduralLoadingBehavior.
    return new ProceduralLoadingBehaviorSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(ProceduralLoadingBehaviorType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Setter for IMECompositionMode values keyed by :value__.
/// </summary>
[System.Serializable]
public class IMECompositionModeSetter : AFunction {
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static IMECompositionModeSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  public IMECompositionModeSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Reference comparison against the interned keyword keeps each key check to a single identity
    // test.
    if(Util.identical(k,ValueKeyword))
    {
        // The cast to FieldInfo happens twice per write, once for FieldType and once for SetValue;
        // a non-FieldInfo in ValueField throws InvalidCastException here.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for IMECompositionMode.
/// </summary>
[System.Serializable]
public class IMECompositionModeSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object ValueField;
  static IMECompositionModeSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public IMECompositionModeSetterReducer(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object target, object map){
    // The result is the target returned by the last setter call, or target itself when the map is
    // empty.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new IMECompositionModeSetter(ValueField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for IMECompositionMode.
/// </summary>
[System.Serializable]
public class IMECompositionModeFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object IMECompositionModeType;
  static IMECompositionModeFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    IMECompositionModeType = typeof(UnityEngine.IMECompositionMode);
  }

  public override object invoke() {
    // Looks up value__ on IMECompositionMode and wraps it in a new reducer.
    return new IMECompositionModeSetterReducer(((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(IMECompositionModeType)).GetField("value__"));
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Writes the four fields of UnityEngine.JointLimits from keys :min, :min-bounce, :max and
/// :max-bounce.
/// </summary>
[System.Serializable]
public class JointLimitsSetter : AFunction {
  protected internal static Keyword MaxKeyword;
  /// <summary>
  /// The keyword uses a hyphen (:max-bounce) while the field it routes to is maxBounce, as resolved
  /// by JointLimitsFieldGetter; :min-bounce pairs with minBounce the same way.
  /// </summary>
  protected internal static Keyword MaxBounceKeyword;
  protected internal static Keyword MinKeyword;
  protected internal static Keyword MinBounceKeyword;
  /// <summary>
  /// Constructor parameter order is minBounce, min, max, maxBounce, which differs from the order
  /// the keywords are tested in.
  /// </summary>
  public object MinBounceField;
  public object MinField;
  public object MaxField;
  public object MaxBounceField;
  static JointLimitsSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    MaxKeyword = RT.keyword(null,"max");
    MaxBounceKeyword = RT.keyword(null,"max-bounce");
    MinKeyword = RT.keyword(null,"min");
    MinBounceKeyword = RT.keyword(null,"min-bounce");
  }

  /// <summary>
  /// Every caller must follow this order, since all four parameters are object and a swap would go
  /// unnoticed until a value lands in the wrong field.
  /// </summary>
  public JointLimitsSetter(object minBounceField, object minField, object maxField, object maxBounceField){
    MinBounceField = minBounceField;
    MinField = minField;
    MaxField = maxField;
    MaxBounceField = maxBounceField;
  }

  public override object invoke(object obj, object k, object v){
    // Keys are tested max, max-bounce, min, min-bounce, and at most one field is written per
    // entry.
    if(Util.identical(k,MaxKeyword))
    {
        // As with jvalue, values reach SetValue without conversion, so each must already be of a
        // type the field accepts.
        var x = v;
        ((FieldInfo)MaxField).SetValue(obj, x);
    } else      if(Util.identical(k,MaxBounceKeyword))
    {
        var x = v;
        ((FieldInfo)MaxBounceField).SetValue(obj, x);
    } else      if(Util.identical(k,MinKeyword))
    {
        var x = v;
        ((FieldInfo)MinField).SetValue(obj, x);
    } else      if(Util.identical(k,MinBounceKeyword))
    {
        var x = v;
        ((FieldInfo)MinBounceField).SetValue(obj, x);
    }
    // The same obj is returned whether or not a field was written, so unknown keys leave the
    // accumulator as it was.
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Reducer for JointLimits; it holds the four FieldInfo objects until invoke passes them to a new
/// setter.
/// </summary>
[System.Serializable]
public class JointLimitsSetterReducer : AFunction {
  protected internal static Var ReduceKvVar;
  public object MinBounceField;
  public object MinField;
  public object MaxField;
  public object MaxBounceField;
  static JointLimitsSetterReducer() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ReduceKvVar = RT.var("clojure.core","reduce-kv");
  }

  public JointLimitsSetterReducer(object minBounceField, object minField, object maxField, object maxBounceField){
    MinBounceField = minBounceField;
    MinField = minField;
    MaxField = maxField;
    MaxBounceField = maxBounceField;
  }

  public override object invoke(object target, object map){
    // Forwards the fields in the setter's constructor order: minBounce, min, max, maxBounce.
    return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new JointLimitsSetter(MinBounceField, MinField, MaxField, MaxBounceField), target, map);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 2:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Getter for JointLimits; it resolves all four fields on each call.
/// </summary>
[System.Serializable]
public class JointLimitsFieldGetter : AFunction {
  protected internal static Var IdentityVar;
  protected internal static object JointLimitsType;
  static JointLimitsFieldGetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    IdentityVar = RT.var("clojure.core","identity");
    JointLimitsType = typeof(UnityEngine.JointLimits);
  }

  public override object invoke() {
    // Field names are looked up in camelCase (minBounce, maxBounce), matching the type's members
    // rather than the hyphenated map keys.
    var minField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JointLimitsType)).GetField("min");
    var minBounceField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JointLimitsType)).GetField("minBounce");
    var maxField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JointLimitsType)).GetField("max");
    var maxBounceField = ((System.Type)((IFn)(IdentityVar.getRawRoot())).invoke(JointLimitsType)).GetField("maxBounce");
    // Arguments are reordered here to match JointLimitsSetterReducer's constructor, not the lookup
    // order above.
    return new JointLimitsSetterReducer(minBounceField, minField, maxField, maxBounceField);
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 0:
      return true;
      default:
      return false;
    }
  }
}

/// <summary>
/// Single-field setter for :value__ entries, following the same conversion path as the enum setters
/// above.
/// </summary>
[System.Serializable]
public class UnboundValueFieldSetter : AFunction {
  /// <summary>
  /// Interned :value__ keyword, set once by the static constructor.
  /// </summary>
  protected internal static Keyword ValueKeyword;
  public object ValueField;
  static UnboundValueFieldSetter() {
    non_eval_inline_roots();
  }


  static void non_eval_inline_roots() {
    ValueKeyword = RT.keyword(null,"value__");
  }

  /// <summary>
  /// The FieldInfo comes from whoever constructs this setter; no getter or reducer is declared for
  /// it here.
  /// </summary>
  public UnboundValueFieldSetter(object valueField){
    ValueField = valueField;
  }

  public override object invoke(object obj, object k, object v){
    // Only an identical :value__ keyword triggers the write.
    if(Util.identical(k,ValueKeyword))
    {
        // Non-null values are converted to FieldType before SetValue; out-of-range numbers throw
        // OverflowException and stop the reduce-kv pass.
        var x = v;
        ((FieldInfo)ValueField).SetValue(obj, x == null ? null : Convert.ChangeType(x, ((FieldInfo)ValueField).FieldType));
    }
    // obj is returned unchanged in identity so reduce-kv keeps threading the same target.
    return obj;
  }

  public override bool HasArity(int arity){
    switch (arity) {
      case 3:
      return true;
      default:
      return false;
    }
  }
}
