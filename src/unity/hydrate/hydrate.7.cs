/*
 * Turns Clojure data specs into Unity enum and struct values through three tiers of functions. A
 * zero-argument factory looks up one or two public fields on the target type by reflection and
 * returns a one-argument hydrator that holds those FieldInfo objects. The hydrator returns a spec
 * that is already of the target type unchanged, and turns an empty vector into the type's default.
 * For a map, it boxes the default and runs clojure.core/reduce-kv over the map with a
 * three-argument assigner. Each assigner writes matching keys into that one box and returns it, so
 * the writes pile up and the box becomes the result; any other spec throws.
 */
using System;
using clojure.lang;
using UnityEngine;
using System.Reflection;

/// <summary>
/// Factory for PrimitiveType. It fetches the enum's value__ field once per call and passes that
/// FieldInfo to a new PrimitiveTypeHydrator, so each hydrator keeps the field it was built with.
/// </summary>
[Serializable]
public class PrimitiveTypeValueFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    /// <summary>
    /// Runs once before the type's first use. The vars are resolved here, but invoke reads each
    /// var's root at call time through getRawRoot, so the var must have a root binding by then.
    /// </summary>
    static PrimitiveTypeValueFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.PrimitiveType);
    }

    public PrimitiveTypeValueFieldFactory() {
    }

    public override object invoke() {
        // identity hands TargetType back unchanged, so the cast to Type succeeds. GetField with no
        // binding flags sees only public fields and yields null when none is named value__; a null
        // only matters later, when an assigner tries to write through it.
        object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("value__");
        return new PrimitiveTypeHydrator(valueField);
    }

    /// <summary>
    /// Only the zero-argument call is accepted, matching the single invoke overload this class
    /// defines.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
[Serializable]
public class PrimitiveTypeValueAssigner : AFunction {
    protected internal static Keyword ValueKeyword;
    /// <summary>
    /// Held as object and cast to FieldInfo on each write, so a wrong object here fails only when a
    /// matching key arrives.
    /// </summary>
    public object ValueField;

    static PrimitiveTypeValueAssigner() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }

    public PrimitiveTypeValueAssigner(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object key, object value) {
        // The hash switch is a cheap prefilter, and the identity test below makes the decision.
        // Keywords are interned, so any :value__ key is the same object as ValueKeyword. A key
        // that fails either test falls through, and the target comes back unchanged.
        switch (Util.hash(key)) {
        case 847938644:
            // Convert.ChangeType turns, for example, a Clojure long 3 into the field's type before
            // SetValue. An out-of-range value throws OverflowException. Null skips conversion
            // because ChangeType rejects null for value types. SetValue on the boxed target
            // changes the box itself, which is the object reduce-kv passes to the next step.
            if (key == (object)ValueKeyword) {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
            }
            break;
        }
        // Returning the same object, written or not, lets reduce-kv carry the updated box on as
        // the next accumulator.
        return target;
    }

    public override bool HasArity(int arity) {
        // Three arguments match the (accumulator, key, value) call that reduce-kv makes.
        if (arity != 3) return false;
        return true;
    }
}
/// <summary>
/// One-argument hydrator for FullScreenMovieControlMode specs, built by
/// FullScreenMovieControlModeValueFieldFactory with the enum's value__ field.
/// </summary>
[Serializable]
public class FullScreenMovieControlModeHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    /// <summary>
    /// FieldInfo for value__, passed into every assigner this hydrator creates.
    /// </summary>
    public object ValueField;

    static FullScreenMovieControlModeHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.FullScreenMovieControlMode);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public FullScreenMovieControlModeHydrator(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object spec) {
        // instance? answers with a boxed bool. The test below treats only null and false as false,
        // matching Clojure truthiness, so a spec already of the target type is returned as is.
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        // A vector stands for constructor arguments, and only the empty vector is handled. []
        // gives the default member, whose underlying value is 0, while [1 2] has count 2 and
        // throws.
        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            switch (RT.count(spec)) {
            case 0:
                return default(UnityEngine.FullScreenMovieControlMode);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        // For a map, the result of constructor-vec only chooses whether to check a count. A truthy
        // result must have count 0, and a null or false result also starts from the default. Both
        // paths therefore begin from the same value, and only a non-empty result throws.
        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            // Declared as object, so the default is boxed once here. Every assigner step then
            // mutates this same box instead of a copy.
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.FullScreenMovieControlMode);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.FullScreenMovieControlMode);
            }
            // Worked example: for {:value__ 2}, reduce-kv calls the assigner with (box, :value__,
            // 2). value__ becomes 2 converted to the field's type, and the returned box is the
            // member with underlying value 2. Other keys leave the box alone, and an empty map
            // returns the default.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new PrimitiveTypeValueAssigner(ValueField), initial, spec);
        }

        // ElseKeyword is assigned in the static constructor, so any spec that is neither an
        // instance, a vector nor a map reaches this throw. That includes null, for which
        // instance?, vector? and map? are all false.
        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    /// <summary>
    /// One argument: the spec to hydrate.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Same pattern as PrimitiveTypeValueFieldFactory, for FullScreenMovieControlMode. Each call
/// repeats the reflection lookup and builds a fresh hydrator.
/// </summary>
[Serializable]
public class FullScreenMovieControlModeValueFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    static FullScreenMovieControlModeValueFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.FullScreenMovieControlMode);
    }

    public FullScreenMovieControlModeValueFieldFactory() {
    }

    public override object invoke() {
        object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("value__");
        return new FullScreenMovieControlModeHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// Assigner for ReferenceData with two targets: :cached-ptr writes CachedPtrField and :instance-id
/// writes InstanceIdField. Unlike the value__ assigners, it writes the value with no conversion.
/// </summary>
[Serializable]
public class ReferenceDataFieldAssigner : AFunction {
    protected internal static Keyword CachedPtrKeyword;
    protected internal static Keyword InstanceIdKeyword;
    public object CachedPtrField;
    public object InstanceIdField;

    static ReferenceDataFieldAssigner() {
        CachedPtrKeyword = RT.keyword((string)null, "cached-ptr");
        InstanceIdKeyword = RT.keyword((string)null, "instance-id");
    }

    public ReferenceDataFieldAssigner(object cachedPtrField, object instanceIdField) {
        CachedPtrField = cachedPtrField;
        InstanceIdField = instanceIdField;
    }

    public override object invoke(object target, object key, object value) {
        // The low bit of the key's hash picks the bucket. An even hash can reach only the
        // :cached-ptr check, and an odd hash only the :instance-id check, so each key costs a
        // single identity comparison. Any other key fails the identity test in whichever bucket it
        // lands and is ignored.
        switch (Util.hash(key) & 1) {
        case 0:
            // No conversion happens here. A value that reflection cannot fit to the field's type
            // makes SetValue throw ArgumentException.
            if (key == (object)CachedPtrKeyword) {
                ((FieldInfo)CachedPtrField).SetValue(target, value);
            }
            break;
        case 1:
            if (key == (object)InstanceIdKeyword) {
                ((FieldInfo)InstanceIdField).SetValue(target, value);
            }
            break;
        }
        // The box is returned after at most one write, so a map carrying both keys needs two
        // reduce-kv steps, one per field.
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
/// <summary>
/// Same spec dispatch as the enum hydrators, for UnityEngine.ReferenceData. It carries two
/// FieldInfo objects and builds a ReferenceDataFieldAssigner from them for each map spec.
/// </summary>
[Serializable]
public class ReferenceDataHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object CachedPtrField;
    public object InstanceIdField;

    static ReferenceDataHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.ReferenceData);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public ReferenceDataHydrator(object cachedPtrField, object instanceIdField) {
        CachedPtrField = cachedPtrField;
        InstanceIdField = instanceIdField;
    }

    public override object invoke(object spec) {
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            switch (RT.count(spec)) {
            case 0:
                // An empty vector gives default(ReferenceData); any other length throws before the
                // map branch is tried.
                return default(UnityEngine.ReferenceData);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.ReferenceData);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                // Used when constructor-vec yields null or false, so a plain map of fields still
                // starts from the default.
                initial = default(UnityEngine.ReferenceData);
            }
            // Example: {:instance-id 5 :cached-ptr p} starts from the boxed default and sets both
            // fields. Each key writes a different field, so the order in which reduce-kv visits
            // them does not change the result.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new ReferenceDataFieldAssigner(CachedPtrField, InstanceIdField), initial, spec);
        }

        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Looks up both fields on ReferenceData and returns a hydrator holding them. The constructor takes
/// the cached pointer field first and the instance ID field second, the reverse of the lookup
/// order.
/// </summary>
[Serializable]
public class ReferenceDataFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    static ReferenceDataFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.ReferenceData);
    }

    public ReferenceDataFieldFactory() {
    }

    public override object invoke() {
        // The field names looked up here differ from the spec keys :instance-id and :cached-ptr.
        // Keys and FieldInfo objects are paired only through the constructor argument order, so
        // swapping the arguments would cross the writes.
        object instanceIdField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("instanceID");
        object cachedPtrField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("cachedPtr");
        return new ReferenceDataHydrator(cachedPtrField, instanceIdField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// Same logic as PrimitiveTypeValueAssigner, used by CameraClearFlagsHydrator with the value__
/// field of CameraClearFlags.
/// </summary>
[Serializable]
public class CameraClearFlagsAssigner : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static CameraClearFlagsAssigner() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }

    public CameraClearFlagsAssigner(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Example: a long 2 is converted with Convert.ChangeType to the field's type and
            // written into the boxed CameraClearFlags. A string such as "2" also goes through
            // ChangeType and parses, while "x" throws FormatException.
            if (key == (object)ValueKeyword) {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
/// <summary>
/// Hydrator for CameraClearFlags specs, holding the value__ field its factory looked up.
/// </summary>
[Serializable]
public class CameraClearFlagsHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object ValueField;

    static CameraClearFlagsHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.CameraClearFlags);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public CameraClearFlagsHydrator(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object spec) {
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // For example, [] returns default(CameraClearFlags), the member with underlying value
            // 0.
            switch (RT.count(spec)) {
            case 0:
                return default(UnityEngine.CameraClearFlags);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.CameraClearFlags);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.CameraClearFlags);
            }
            // Uses the CameraClearFlags-specific assigner, which writes through the same value__
            // field this hydrator was given.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new CameraClearFlagsAssigner(ValueField), initial, spec);
        }

        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Factory for CameraClearFlags. It pairs the reflection lookup with a new CameraClearFlagsHydrator
/// on every call.
/// </summary>
[Serializable]
public class CameraClearFlagsValueFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    static CameraClearFlagsValueFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.CameraClearFlags);
    }

    public CameraClearFlagsValueFieldFactory() {
    }

    public override object invoke() {
        object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("value__");
        return new CameraClearFlagsHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// value__ assigner used by AudioReverbPresetHydrator; same prefilter, identity check and
/// conversion as the other value__ assigners.
/// </summary>
[Serializable]
public class AudioReverbPresetAssigner : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static AudioReverbPresetAssigner() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }

    public AudioReverbPresetAssigner(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            // Only the interned :value__ keyword passes. A string or symbol key named value__ is a
            // different object and is skipped.
            if (key == (object)ValueKeyword) {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
/// <summary>
/// Hydrator for AudioReverbPreset specs, holding the enum's value__ field.
/// </summary>
[Serializable]
public class AudioReverbPresetHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object ValueField;

    static AudioReverbPresetHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.AudioReverbPreset);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public AudioReverbPresetHydrator(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object spec) {
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            switch (RT.count(spec)) {
            case 0:
                return default(UnityEngine.AudioReverbPreset);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        // map? is true for any Clojure map. Each entry passes through the assigner in the order
        // reduce-kv visits them, but with only one recognised key the order has no effect.
        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.AudioReverbPreset);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.AudioReverbPreset);
            }
            // A map holds :value__ at most once, so at most one write reaches the field. For
            // example, {:value__ 1 :other 9} yields the preset with underlying value 1.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new AudioReverbPresetAssigner(ValueField), initial, spec);
        }

        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Factory for AudioReverbPreset. It looks up value__ and returns a new AudioReverbPresetHydrator
/// holding it.
/// </summary>
[Serializable]
public class AudioReverbPresetValueFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    static AudioReverbPresetValueFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.AudioReverbPreset);
    }

    public AudioReverbPresetValueFieldFactory() {
    }

    public override object invoke() {
        object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("value__");
        return new AudioReverbPresetHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// value__ assigner used by UserStateHydrator, writing through the UserState value__ field it is
/// given.
/// </summary>
[Serializable]
public class UserStateAssigner : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static UserStateAssigner() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }

    public UserStateAssigner(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            if (key == (object)ValueKeyword) {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
/// <summary>
/// Hydrator for UnityEngine.SocialPlatforms.UserState specs, with the same instance, vector, map
/// and error branches as the other enum hydrators.
/// </summary>
[Serializable]
public class UserStateHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    public object ValueField;

    static UserStateHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.SocialPlatforms.UserState);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public UserStateHydrator(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object spec) {
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            switch (RT.count(spec)) {
            case 0:
                // [] yields default(UserState), the member with underlying value 0; a non-empty
                // vector throws.
                return default(UnityEngine.SocialPlatforms.UserState);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.SocialPlatforms.UserState);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.SocialPlatforms.UserState);
            }
            // For example, {:value__ 1} returns the boxed UserState with underlying value 1, and
            // {} returns the default.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new UserStateAssigner(ValueField), initial, spec);
        }

        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Factory for UserState. It looks up value__ on the SocialPlatforms type and returns a hydrator
/// built with it.
/// </summary>
[Serializable]
public class UserStateValueFieldFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TargetType;

    static UserStateValueFieldFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.SocialPlatforms.UserState);
    }

    public UserStateValueFieldFactory() {
    }

    public override object invoke() {
        object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(TargetType)).GetField("value__");
        return new UserStateHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// Step function that accepts every key and changes nothing. Because of it, a map spec for
/// AccelerationEvent returns the default whatever its entries.
/// </summary>
[Serializable]
public class AccelerationEventAssigner : AFunction {
    static AccelerationEventAssigner() {
    }

    public AccelerationEventAssigner() {
    }

    public override object invoke(object target, object key, object value) {
        return target;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
/// <summary>
/// Same dispatch as the other hydrators, but it holds no FieldInfo. Its map branch yields
/// default(AccelerationEvent) unless constructor-vec returns a non-empty result, which throws.
/// </summary>
[Serializable]
public class AccelerationEventHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TargetType;
    protected internal static Var VectorPredicateVar;
    protected internal static Var CountVar;
    protected internal static object ZeroCountConstant;
    protected internal static Var MapPredicateVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroIndexConstant;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;

    static AccelerationEventHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.AccelerationEvent);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCountConstant = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroIndexConstant = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }

    public AccelerationEventHydrator() {
    }

    public override object invoke(object spec) {
        object isInstance = ((IFn)(InstanceCheckVar.getRawRoot())).invoke(TargetType, spec);
        if (isInstance != null && (!(isInstance is bool) || (bool)isInstance)) return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            switch (RT.count(spec)) {
            case 0:
                return default(UnityEngine.AccelerationEvent);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorVec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorVec != null && (!(constructorVec is bool) || (bool)constructorVec)) {
                switch (RT.count(constructorVec)) {
                case 0:
                    initial = default(UnityEngine.AccelerationEvent);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.AccelerationEvent);
            }
            // Example: {:x 1} still returns the default, since AccelerationEventAssigner hands its
            // target back untouched.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new AccelerationEventAssigner(), initial, spec);
        }

        Keyword elseKeyword = ElseKeyword;
        if (elseKeyword != null) {
            throw new Exception("Unsupported hydration spec");
        }
        return null;
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
/// <summary>
/// Needs no reflection lookup, so each call simply returns a new AccelerationEventHydrator.
/// </summary>
[Serializable]
public class AccelerationEventHydratorFactory : AFunction {
    static AccelerationEventHydratorFactory() {
    }

    public AccelerationEventHydratorFactory() {
    }

    public override object invoke() {
        return new AccelerationEventHydrator();
    }

    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
/// <summary>
/// Generic value__ assigner with the same hash prefilter, identity check and ChangeType conversion
/// as the enum-specific ones. It works with whatever FieldInfo it is built with.
/// </summary>
[Serializable]
public class ValueFieldAssigner : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static ValueFieldAssigner() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }

    public ValueFieldAssigner(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Returns the target even when the write is skipped, so reduce-kv always keeps the same
    /// accumulator object.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (Util.hash(key)) {
        case 847938644:
            if (key == (object)ValueKeyword) {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
