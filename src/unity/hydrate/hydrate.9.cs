/*
 * Builds Unity value types (UserScope, NetworkViewID, NetworkDisconnection, CharacterInfo) from
 * Clojure data specs, and also provides a reflection setter for Keyframe fields. Each factory
 * takes no arguments, looks up reflection FieldInfo objects on its target type and passes them to
 * a new hydrator. A hydrator takes one spec and returns an existing instance unchanged, or turns
 * an empty vector into the type's default value. For a map, it starts from the default value and
 * folds the map's entries through a setter with reduce-kv. Setters take (target, key, value),
 * choose a branch from bits of the key's hash, confirm the key by identity, write the matching
 * field by reflection and return the target, so one boxed instance passes through every entry.
 * Other spec shapes throw.
 */
using System;
using System.Reflection;
using clojure.lang;
using UnityEngine;

/// <summary>
/// Converts a spec into a UserScope; built by UserScopeHydratorFactory, which supplies the
/// FieldInfo for the enum's value__ field.
/// </summary>
[Serializable]
public class UserScopeHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object UserScopeType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroValue;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndex;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    /// <summary>
    /// FieldInfo from the factory, held as object and handed unchanged to each UserScopeValueSetter
    /// this hydrator creates.
    /// </summary>
    public object ValueField;

    static UserScopeHydrator() {
        InstanceCheckVar = (Var)RT.var("clojure.core", "instance?");
        UserScopeType = typeof(UnityEngine.SocialPlatforms.UserScope);
        VectorCheckVar = (Var)RT.var("clojure.core", "vector?");
        CountVar = (Var)RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckVar = (Var)RT.var("clojure.core", "map?");
        ConstructorVecVar = (Var)RT.var("unity.hydrate", "constructor-vec");
        ZeroIndex = 0;
        ReduceKvVar = (Var)RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public UserScopeHydrator(object valueField) => ValueField = valueField;

    /// <summary>
    /// Checks run in a fixed order: an existing UserScope first, then a vector, then a map. A spec
    /// matching none of these reaches the final throw.
    /// </summary>
    public override object invoke(object spec) {
        if (spec is UnityEngine.SocialPlatforms.UserScope)
            return spec;
        // The Var's root is read on every call, so a rebinding of clojure.core/vector? takes
        // effect on the next hydration without rebuilding this object.
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
            // Only a zero-argument form is accepted: [] yields the default UserScope, while [1] or
            // any non-empty vector throws.
            if (RT.count(spec) != 0)
                throw new Exception("Unsupported constructor arity");
            return default(UnityEngine.SocialPlatforms.UserScope);
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
            // constructor-vec may return nil; booleanCast treats nil and false as false, so a map
            // with no constructor vector passes, and so does one whose vector is empty.
            object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(constructorArgs) && RT.count(constructorArgs) != 0)
                throw new Exception("Unsupported constructor arity");
            // The default struct is boxed into an object here. Reflection writes made by the
            // setter change this box, and reduce-kv returns that same box after the last entry.
            object instance = default(UnityEngine.SocialPlatforms.UserScope);
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new UserScopeValueSetter(ValueField), instance, spec);
        }
        // ElseKeyword is always assigned by the static constructor, so this condition holds and
        // any spec that is not an instance, a vector or a map throws.
        if (ElseKeyword != null)
            throw new Exception("Unsupported hydration spec");
        return null;
    }

    /// <summary>
    /// Reports support for single-argument calls only, matching invoke(object spec).
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 1)
            return false;
        return true;
    }
}
/// <summary>
/// Zero-argument function that produces a UserScopeHydrator bound to the type's value__ field.
/// </summary>
[Serializable]
public class UserScopeHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object UserScopeType;

    static UserScopeHydratorFactory() {
        IdentityVar = (Var)RT.var("clojure.core", "identity");
        UserScopeType = typeof(UnityEngine.SocialPlatforms.UserScope);
    }

    public UserScopeHydratorFactory() {}

    public override object invoke() {
        // identity returns the Type unchanged. GetField("value__") finds the instance field that
        // .NET enums use to hold their underlying value, and the hydrator keeps that FieldInfo.
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(UserScopeType)).GetField("value__");
        return new UserScopeHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0)
            return false;
        return true;
    }
}
/// <summary>
/// reduce-kv step function that ignores key and value and returns the accumulator. Folding a map
/// with it leaves the starting value unchanged.
/// </summary>
[Serializable]
public class NoOpAssoc : AFunction {
    public NoOpAssoc() {}

    /// <summary>
    /// Three arguments match the (accumulator, key, value) call shape that reduce-kv uses.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3)
            return false;
        return true;
    }
}
/// <summary>
/// Converts a spec into a NetworkViewID. It follows the same dispatch as the other hydrators but
/// holds no FieldInfo, so it has no field to write.
/// </summary>
[Serializable]
public class NetworkViewIdHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object NetworkViewIdType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroValue;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndex;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;

    static NetworkViewIdHydrator() {
        InstanceCheckVar = (Var)RT.var("clojure.core", "instance?");
        NetworkViewIdType = typeof(UnityEngine.NetworkViewID);
        VectorCheckVar = (Var)RT.var("clojure.core", "vector?");
        CountVar = (Var)RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckVar = (Var)RT.var("clojure.core", "map?");
        ConstructorVecVar = (Var)RT.var("unity.hydrate", "constructor-vec");
        ZeroIndex = 0;
        ReduceKvVar = (Var)RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public NetworkViewIdHydrator() {}

    public override object invoke(object spec) {
        // An existing NetworkViewID is returned as is, with no copy and no validation.
        if (spec is UnityEngine.NetworkViewID)
            return spec;
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
            if (RT.count(spec) != 0)
                throw new Exception("Unsupported constructor arity");
            return default(UnityEngine.NetworkViewID);
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
            object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(constructorArgs) && RT.count(constructorArgs) != 0)
                throw new Exception("Unsupported constructor arity");
            object instance = default(UnityEngine.NetworkViewID);
            // With NoOpAssoc as the step, every map entry is ignored. For example, {:x 5} yields
            // the same default NetworkViewID as {}, unless constructor-vec returns a non-empty
            // vector, which throws earlier.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpAssoc(), instance, spec);
        }
        if (ElseKeyword != null)
            throw new Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1)
            return false;
        return true;
    }
}
/// <summary>
/// Zero-argument function that returns a new NetworkViewIdHydrator. No reflection lookup is needed
/// because that hydrator writes no fields.
/// </summary>
[Serializable]
public class NetworkViewIdHydratorFactory : AFunction {
    public NetworkViewIdHydratorFactory() {}

    public override object invoke() => new NetworkViewIdHydrator();

    public override bool HasArity(int arity) {
        if (arity != 0)
            return false;
        return true;
    }
}
/// <summary>
/// reduce-kv step that writes the :value__ entry of a spec into the enum's value__ field,
/// converting the value to the field's type.
/// </summary>
[Serializable]
public class NetworkDisconnectionValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    /// <summary>
    /// The keyword is interned once. Because keywords with the same name are the same instance,
    /// invoke can compare keys with Util.identical.
    /// </summary>
    static NetworkDisconnectionValueSetter() => ValueKeyword = RT.keyword(null, "value__");

    public NetworkDisconnectionValueSetter(object valueField) => ValueField = valueField;

    public override object invoke(object target, object key, object value) {
        // The whole hash selects the only case. The identity check inside it rejects any other key
        // that happens to share that hash.
        switch (Util.hash(key)) {
        case 847938644:
            // Clojure integers arrive as Int64, so Convert.ChangeType narrows them. For example,
            // 2L becomes 2 for an Int32 field, and an out-of-range value throws OverflowException.
            // A nil value is written as null.
            if (Util.identical(key, ValueKeyword))
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
            break;
        }
        // The target is returned whether or not a field was written, so keys other than :value__
        // are skipped without error.
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3)
            return false;
        return true;
    }
}
/// <summary>
/// Converts a spec into a NetworkDisconnection. Map entries are applied through
/// NetworkDisconnectionValueSetter using the value__ FieldInfo supplied by the factory.
/// </summary>
[Serializable]
public class NetworkDisconnectionHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object NetworkDisconnectionType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroValue;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndex;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object ValueField;

    static NetworkDisconnectionHydrator() {
        InstanceCheckVar = (Var)RT.var("clojure.core", "instance?");
        NetworkDisconnectionType = typeof(UnityEngine.NetworkDisconnection);
        VectorCheckVar = (Var)RT.var("clojure.core", "vector?");
        CountVar = (Var)RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckVar = (Var)RT.var("clojure.core", "map?");
        ConstructorVecVar = (Var)RT.var("unity.hydrate", "constructor-vec");
        ZeroIndex = 0;
        ReduceKvVar = (Var)RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public NetworkDisconnectionHydrator(object valueField) => ValueField = valueField;

    public override object invoke(object spec) {
        if (spec is UnityEngine.NetworkDisconnection)
            return spec;
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
            if (RT.count(spec) != 0)
                throw new Exception("Unsupported constructor arity");
            return default(UnityEngine.NetworkDisconnection);
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
            object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(constructorArgs) && RT.count(constructorArgs) != 0)
                throw new Exception("Unsupported constructor arity");
            object instance = default(UnityEngine.NetworkDisconnection);
            // A new setter is created for each map spec. It shares this hydrator's ValueField and
            // has no other state.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkDisconnectionValueSetter(ValueField), instance, spec);
        }
        if (ElseKeyword != null)
            throw new Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1)
            return false;
        return true;
    }
}
/// <summary>
/// Zero-argument function that builds a NetworkDisconnectionHydrator bound to the enum's value__
/// field.
/// </summary>
[Serializable]
public class NetworkDisconnectionHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object NetworkDisconnectionType;

    static NetworkDisconnectionHydratorFactory() {
        IdentityVar = (Var)RT.var("clojure.core", "identity");
        NetworkDisconnectionType = typeof(UnityEngine.NetworkDisconnection);
    }

    public NetworkDisconnectionHydratorFactory() {}

    public override object invoke() {
        // The field is looked up once per factory call, and the same FieldInfo is then reused by
        // every hydration done with the returned hydrator.
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(NetworkDisconnectionType)).GetField("value__");
        return new NetworkDisconnectionHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0)
            return false;
        return true;
    }
}
/// <summary>
/// reduce-kv step that writes the :index, :flipped, :width, :vert, :size, :uv and :style entries of
/// a spec into the matching CharacterInfo fields.
/// </summary>
[Serializable]
public class CharacterInfoFieldSetter : AFunction {
    protected internal static Keyword IndexKeyword;
    protected internal static Keyword FlippedKeyword;
    protected internal static Keyword WidthKeyword;
    protected internal static Keyword VertKeyword;
    protected internal static Keyword SizeKeyword;
    protected internal static Keyword UvKeyword;
    protected internal static Keyword StyleKeyword;
    /// <summary>
    /// FieldInfo objects supplied through CharacterInfoHydrator, one per supported key, each used
    /// only by the branch for its keyword.
    /// </summary>
    public object FlippedField;
    public object UvField;
    public object StyleField;
    public object SizeField;
    public object IndexField;
    public object WidthField;
    public object VertField;

    static CharacterInfoFieldSetter() {
        IndexKeyword = RT.keyword(null, "index");
        FlippedKeyword = RT.keyword(null, "flipped");
        WidthKeyword = RT.keyword(null, "width");
        VertKeyword = RT.keyword(null, "vert");
        SizeKeyword = RT.keyword(null, "size");
        UvKeyword = RT.keyword(null, "uv");
        StyleKeyword = RT.keyword(null, "style");
    }

    public CharacterInfoFieldSetter(object flippedField, object uvField, object styleField, object sizeField, object indexField, object widthField, object vertField) {
        FlippedField = flippedField;
        UvField = uvField;
        StyleField = styleField;
        SizeField = sizeField;
        IndexField = indexField;
        WidthField = widthField;
        VertField = vertField;
    }

    public override object invoke(object target, object key, object value) {
        // Bits 12 to 15 of the key hash select a branch from 0 to 15. For example, a hash of
        // 0x5ABC gives 0x5ABC >> 12 = 5, and 5 & 15 = 5, which leads to the :index case. The
        // identity check inside each case rejects other keys with the same bits.
        switch ((Util.hash(key) >> 12) & 15) {
        case 5:
            // Unlike the NetworkDisconnection setter, this one writes the value unconverted, so it
            // must already match the field's type; a mismatch makes FieldInfo.SetValue throw
            // ArgumentException.
            if (Util.identical(key, IndexKeyword))
                ((FieldInfo)IndexField).SetValue(target, value);
            break;
        case 6:
            if (Util.identical(key, FlippedKeyword))
                ((FieldInfo)FlippedField).SetValue(target, value);
            break;
        case 8:
            if (Util.identical(key, WidthKeyword))
                ((FieldInfo)WidthField).SetValue(target, value);
            break;
        case 9:
            if (Util.identical(key, VertKeyword))
                ((FieldInfo)VertField).SetValue(target, value);
            break;
        case 11:
            if (Util.identical(key, SizeKeyword))
                ((FieldInfo)SizeField).SetValue(target, value);
            break;
        case 12:
            if (Util.identical(key, UvKeyword))
                ((FieldInfo)UvField).SetValue(target, value);
            break;
        case 13:
            if (Util.identical(key, StyleKeyword))
                ((FieldInfo)StyleField).SetValue(target, value);
            break;
        }
        // Keys that fall outside these seven cases, or that fail the identity check, leave the
        // target unchanged.
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3)
            return false;
        return true;
    }
}
/// <summary>
/// Converts a spec into a CharacterInfo. It holds seven FieldInfo objects from the factory and
/// passes them on to each CharacterInfoFieldSetter it creates.
/// </summary>
[Serializable]
public class CharacterInfoHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object CharacterInfoType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroValue;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndex;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object FlippedField;
    public object UvField;
    public object StyleField;
    public object SizeField;
    public object IndexField;
    public object WidthField;
    public object VertField;

    static CharacterInfoHydrator() {
        InstanceCheckVar = (Var)RT.var("clojure.core", "instance?");
        CharacterInfoType = typeof(UnityEngine.CharacterInfo);
        VectorCheckVar = (Var)RT.var("clojure.core", "vector?");
        CountVar = (Var)RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckVar = (Var)RT.var("clojure.core", "map?");
        ConstructorVecVar = (Var)RT.var("unity.hydrate", "constructor-vec");
        ZeroIndex = 0;
        ReduceKvVar = (Var)RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public CharacterInfoHydrator(object flippedField, object uvField, object styleField, object sizeField, object indexField, object widthField, object vertField) {
        FlippedField = flippedField;
        UvField = uvField;
        StyleField = styleField;
        SizeField = sizeField;
        IndexField = indexField;
        WidthField = widthField;
        VertField = vertField;
    }

    public override object invoke(object spec) {
        if (spec is UnityEngine.CharacterInfo)
            return spec;
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec))) {
            if (RT.count(spec) != 0)
                throw new Exception("Unsupported constructor arity");
            return default(UnityEngine.CharacterInfo);
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec))) {
            object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(constructorArgs) && RT.count(constructorArgs) != 0)
                throw new Exception("Unsupported constructor arity");
            object instance = default(UnityEngine.CharacterInfo);
            // The setter receives the FieldInfo objects in its own constructor's parameter order,
            // which is also the order used here, so each keyword writes its own field.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CharacterInfoFieldSetter(FlippedField, UvField, StyleField, SizeField, IndexField, WidthField, VertField), instance, spec);
        }
        if (ElseKeyword != null)
            throw new Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1)
            return false;
        return true;
    }
}
/// <summary>
/// Zero-argument function that resolves the seven CharacterInfo fields by name and builds a
/// CharacterInfoHydrator from them.
/// </summary>
[Serializable]
public class CharacterInfoHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object CharacterInfoType;

    static CharacterInfoHydratorFactory() {
        IdentityVar = (Var)RT.var("clojure.core", "identity");
        CharacterInfoType = typeof(UnityEngine.CharacterInfo);
    }

    public CharacterInfoHydratorFactory() {}

    public override object invoke() {
        // Each lookup passes the type through identity again. The names are the .NET field names,
        // while the spec keys use the keyword names interned in CharacterInfoFieldSetter.
        object indexField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("index");
        object uvField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("uv");
        object vertField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("vert");
        object widthField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("width");
        object sizeField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("size");
        object styleField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("style");
        object flippedField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CharacterInfoType)).GetField("flipped");
        // The arguments follow the constructor's order (flipped, uv, style, size, index, width,
        // vert), which is not the order of the lookups above.
        return new CharacterInfoHydrator(flippedField, uvField, styleField, sizeField, indexField, widthField, vertField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0)
            return false;
        return true;
    }
}
/// <summary>
/// reduce-kv step that writes the :value, :tangent-mode, :time, :out-tangent and :in-tangent
/// entries of a spec into Keyframe fields by reflection, without converting values.
/// </summary>
[Serializable]
public class KeyframeFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    protected internal static Keyword TangentModeKeyword;
    protected internal static Keyword TimeKeyword;
    protected internal static Keyword OutTangentKeyword;
    protected internal static Keyword InTangentKeyword;
    public object OutTangentField;
    public object TimeField;
    public object ValueField;
    public object InTangentField;
    public object TangentModeField;

    static KeyframeFieldSetter() {
        ValueKeyword = RT.keyword(null, "value");
        TangentModeKeyword = RT.keyword(null, "tangent-mode");
        TimeKeyword = RT.keyword(null, "time");
        OutTangentKeyword = RT.keyword(null, "out-tangent");
        InTangentKeyword = RT.keyword(null, "in-tangent");
    }

    public KeyframeFieldSetter(object outTangentField, object timeField, object valueField, object inTangentField, object tangentModeField) {
        OutTangentField = outTangentField;
        TimeField = timeField;
        ValueField = valueField;
        InTangentField = inTangentField;
        TangentModeField = tangentModeField;
    }

    public override object invoke(object target, object key, object value) {
        // The top three bits of the hash select a branch from 0 to 7. The shift is arithmetic, but
        // masking with 7 removes the sign bits. For example, 0x40000000 >> 29 = 2 selects :time,
        // and 0xA0000000 >> 29 = -3, with -3 & 7 = 5, selects :in-tangent.
        switch ((Util.hash(key) >> 29) & 7) {
        case 0:
            if (Util.identical(key, ValueKeyword))
                ((FieldInfo)ValueField).SetValue(target, value);
            break;
        case 1:
            if (Util.identical(key, TangentModeKeyword))
                ((FieldInfo)TangentModeField).SetValue(target, value);
            break;
        case 2:
            if (Util.identical(key, TimeKeyword))
                ((FieldInfo)TimeField).SetValue(target, value);
            break;
        case 3:
            if (Util.identical(key, OutTangentKeyword))
                ((FieldInfo)OutTangentField).SetValue(target, value);
            break;
        case 5:
            if (Util.identical(key, InTangentKeyword))
                ((FieldInfo)InTangentField).SetValue(target, value);
            break;
        }
        // Cases 4, 6 and 7 have no branch, so keys landing there are ignored, as are keys that
        // fail the identity check.
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3)
            return false;
        return true;
    }
}
