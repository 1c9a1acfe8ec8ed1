/// <summary>
/// Turns Clojure data into values of several UnityEngine enum types, using three classes per enum.
/// A factory looks up the enum's value__ field by reflection and builds a hydrator that holds that
/// FieldInfo. The hydrator's one-argument invoke accepts an existing enum value, an empty vector or
/// a map, and throws for anything else. For a map it starts from the enum's default and folds the
/// map's entries with reduce-kv through a value setter that shares the same FieldInfo; the setter
/// writes only the :value__ entry and returns the target so the fold carries it forward. Every
/// class is a Clojure AFunction whose HasArity reports the one arity its invoke overrides.
/// </summary>
[System.Serializable]
public class NavMeshPathStatusHydratorFactory : clojure.lang.AFunction
{
    /// <summary>
    /// Resolved once in the static constructor. invoke calls its root value only to pass TargetType
    /// through unchanged before the reflection lookup.
    /// </summary>
    protected internal static clojure.lang.Var IdentityFn;
    /// <summary>
    /// The enum whose backing field is looked up. It is held as object so it can be handed to a
    /// Clojure function.
    /// </summary>
    protected internal static object TargetType;
    static NavMeshPathStatusHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.NavMeshPathStatus);
    }
    
    /// <summary>
    /// Builds a fresh hydrator on every call. GetField("value__") asks the enum for its public
    /// instance field that holds the underlying integer. GetField returns null rather than throwing
    /// when no such field exists, and whatever it returns is stored as the hydrator's ValueField.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new NavMeshPathStatusHydrator(valueField);
    }
    
    /// <summary>
    /// Only the zero-argument invoke is overridden, so 0 is the only arity reported as supported.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Reducing function for reduce-kv, called as (f acc key value) once per map entry. It writes the
/// value into acc only when the key is :value__, and it hands acc back in every case.
/// </summary>
[System.Serializable]
public class RenderingPathValueSetter : clojure.lang.AFunction
{
    /// <summary>
    /// Created once. Clojure keywords are interned, so the reference comparison in invoke matches a
    /// :value__ keyword read from any data.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    /// <summary>
    /// FieldInfo for the enum's value__ field, supplied by the hydrator that creates this setter.
    /// It is stored as object and cast back at each use.
    /// </summary>
    public object ValueField;
    
    static RenderingPathValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public RenderingPathValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// The switch on the key's hash is only a pre-filter: a key reaches the reference test only
    /// when its hash equals the case constant, and every other key is ignored. Example: {:value__ 1
    /// :name "x"} writes 1 for the first entry and leaves the target alone for :name.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                // A non-null value goes through Convert.ChangeType to the field's type, which is
                // the enum's underlying integral type. A Clojure long 1 therefore becomes Int32 1
                // for an int-backed enum. ChangeType throws if the value is out of that type's
                // range or cannot be converted. A null value skips conversion and is passed to
                // SetValue as is.
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // Returning the target rather than the written value lets reduce-kv pass the same object
        // to the next entry and return it at the end.
        return target;
    }
    
    /// <summary>
    /// Three parameters match the call shape reduce-kv uses for its function.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Converts a hydration spec into a RenderingPath. Every Clojure helper is reached through a Var
/// resolved in the static constructor and called through getRawRoot, which reads the Var's root
/// value and ignores thread-local bindings.
/// </summary>
[System.Serializable]
public class RenderingPathHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    /// <summary>
    /// Handed to every setter built in invoke, so each setter writes the same field the factory
    /// looked up.
    /// </summary>
    public object ValueField;
    
    static RenderingPathHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.RenderingPath);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public RenderingPathHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// The type test comes first, so a spec that is already a RenderingPath is returned as is
    /// without calling any Clojure function.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.RenderingPath) {
            result = spec;
        } else {
            // Clojure truthiness: only null and false count as false. The paired null and bool
            // tests reproduce that rule for the object returned by vector?.
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                // Only an empty vector, a no-argument construction, is accepted. [] yields
                // default(RenderingPath), the member whose underlying value is 0. [x] or any
                // longer vector throws.
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.RenderingPath);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    // constructor-vec comes from the unity.hydrate namespace. Here its result is
                    // only tested for truthiness and counted. A nil or false result falls back to
                    // the default value instead of failing.
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        // Uses the same arity rule as a vector spec. A non-empty constructor
                        // vector throws before any map entry is applied.
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.RenderingPath);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.RenderingPath);
                    }
                    // reduce-kv folds every entry of spec through a new setter, starting from the
                    // boxed default. For {:value__ 3}, the setter converts 3 to the underlying
                    // type, writes it into that object and returns it. For an empty map {},
                    // reduce-kv returns initial unchanged, which is the default value.
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new RenderingPathValueSetter(ValueField), initial, spec);
                } else {
                    // The :else keyword is a non-null, non-boolean object, so this test always
                    // passes. Any spec that is not a RenderingPath, a vector or a map, including
                    // null, ends in the exception.
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    /// <summary>
    /// Only the one-argument invoke is overridden, matching the single spec the hydrator receives.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Zero-argument constructor function that pairs RenderingPath with the FieldInfo of its value__
/// field and wraps both in a RenderingPathHydrator.
/// </summary>
[System.Serializable]
public class RenderingPathHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static RenderingPathHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.RenderingPath);
    }
    
    /// <summary>
    /// The reflection lookup runs on every call, not once in the static constructor. Each returned
    /// hydrator therefore holds whatever GetField produced at that moment.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new RenderingPathHydrator(valueField);
    }
    
    /// <summary>
    /// Reports arity 0 only, matching the parameterless invoke above.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step for ConfigurableJointMotion maps. Only the :value__ entry is written; every
/// entry, matching or not, returns the accumulated target.
/// </summary>
[System.Serializable]
public class ConfigurableJointMotionValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    /// <summary>
    /// The value__ FieldInfo passed in by ConfigurableJointMotionHydrator; its FieldType decides
    /// what each incoming value is converted to.
    /// </summary>
    public object ValueField;
    
    static ConfigurableJointMotionValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public ConfigurableJointMotionValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// A Clojure map holds each key at most once, so each fold writes the field at most once. If
    /// :value__ is absent, the target keeps the default it started with.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // The same target object comes back whether or not a write happened, which keeps
        // reduce-kv's accumulator intact across unrelated keys.
        return target;
    }
    
    /// <summary>
    /// Arity 3 corresponds to the accumulator, key and value arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Hydrator for ConfigurableJointMotion. It uses the same dispatch order as the other hydrators:
/// existing instance, then vector, then map, then the exception.
/// </summary>
[System.Serializable]
public class ConfigurableJointMotionHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    /// <summary>
    /// Set once by the constructor from the factory's lookup and reused by every setter this
    /// instance creates.
    /// </summary>
    public object ValueField;
    
    /// <summary>
    /// Resolves the Clojure Vars and keywords once per type, before first use.
    /// </summary>
    static ConfigurableJointMotionHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.ConfigurableJointMotion);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public ConfigurableJointMotionHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// Traced cases: a ConfigurableJointMotion spec comes back unchanged; [] gives the default; [1]
    /// throws "Unsupported constructor arity"; a boxed long 5 is not a ConfigurableJointMotion,
    /// vector or map, so it throws "Unsupported hydration spec".
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.ConfigurableJointMotion) {
            result = spec;
        } else {
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.ConfigurableJointMotion);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    // A map spec is first checked for a constructor vector, which may only be
                    // empty. The map's own entries are then applied on top of the starting value.
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.ConfigurableJointMotion);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.ConfigurableJointMotion);
                    }
                    // The result is whatever the final setter call returns, which is the initial
                    // object after any :value__ write.
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new ConfigurableJointMotionValueSetter(ValueField), initial, spec);
                } else {
                    // Always truthy, so the fall-through branch always raises the exception.
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    /// <summary>
    /// Only one spec argument is accepted.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Builds ConfigurableJointMotionHydrator instances, each bound to the value__ field of
/// ConfigurableJointMotion.
/// </summary>
[System.Serializable]
public class ConfigurableJointMotionHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static ConfigurableJointMotionHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.ConfigurableJointMotion);
    }
    
    /// <summary>
    /// Passing the type through identity returns it unchanged, so the cast to System.Type holds
    /// before GetField runs.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new ConfigurableJointMotionHydrator(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Setter used while folding a RenderTextureReadWrite map. It ignores every key except :value__.
/// </summary>
[System.Serializable]
public class RenderTextureReadWriteValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static RenderTextureReadWriteValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public RenderTextureReadWriteValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// For {:value__ 2} the single matching call converts 2 with Convert.ChangeType to the field
    /// type and writes it. Any other key leaves target as it was.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // Hands back the accumulator so the next reduce-kv step receives it.
        return target;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Hydrator for RenderTextureReadWrite specs. It accepts an instance, an empty vector, or a map of
/// fields.
/// </summary>
[System.Serializable]
public class RenderTextureReadWriteHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static RenderTextureReadWriteHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.RenderTextureReadWrite);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public RenderTextureReadWriteHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// A vector spec stands for constructor arguments and a map spec for field assignments. Only
    /// the zero-argument form of construction is supported in either case.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.RenderTextureReadWrite) {
            result = spec;
        } else {
            // vector? is tested before map?, so a vector is never treated as a map.
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.RenderTextureReadWrite);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    // If constructor-vec yields a non-empty vector, the exception is raised and no
                    // entry of the map is applied.
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.RenderTextureReadWrite);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.RenderTextureReadWrite);
                    }
                    // reduce-kv visits the entries in the map's own order; with at most one
                    // :value__ key, the order does not change the result.
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new RenderTextureReadWriteValueSetter(ValueField), initial, spec);
                } else {
                    // Reached only for specs that are neither vectors nor maps; the keyword test
                    // always succeeds, so the exception follows.
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Supplies RenderTextureReadWriteHydrator instances with the value__ FieldInfo of
/// RenderTextureReadWrite.
/// </summary>
[System.Serializable]
public class RenderTextureReadWriteHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static RenderTextureReadWriteHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.RenderTextureReadWrite);
    }
    
    /// <summary>
    /// One reflection lookup and one new hydrator per call.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new RenderTextureReadWriteHydrator(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Per-entry writer for TouchScreenKeyboardType maps, returning the same target for every entry.
/// </summary>
[System.Serializable]
public class TouchScreenKeyboardTypeValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static TouchScreenKeyboardTypeValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public TouchScreenKeyboardTypeValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// The hash is compared first and the keyword reference second. Only an entry passing both
    /// tests writes the converted value into target.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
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
/// Hydrator for TouchScreenKeyboardType. It returns an existing value, the default for [] or for a
/// map without :value__, or the map's :value__ converted into the field.
/// </summary>
[System.Serializable]
public class TouchScreenKeyboardTypeHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static TouchScreenKeyboardTypeHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.TouchScreenKeyboardType);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public TouchScreenKeyboardTypeHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// A non-empty vector and a non-empty constructor vector fail with the same message, so callers
    /// cannot tell the two apart from the exception text.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.TouchScreenKeyboardType) {
            result = spec;
        } else {
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.TouchScreenKeyboardType);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    // nil or false from constructor-vec is treated the same as no constructor
                    // vector and starts from the default.
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.TouchScreenKeyboardType);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.TouchScreenKeyboardType);
                    }
                    // The setter is created per call and given the shared ValueField. Its only
                    // state is that field, so nothing carries over between calls.
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new TouchScreenKeyboardTypeValueSetter(ValueField), initial, spec);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Creates TouchScreenKeyboardTypeHydrator instances bound to the value__ field of
/// TouchScreenKeyboardType.
/// </summary>
[System.Serializable]
public class TouchScreenKeyboardTypeHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static TouchScreenKeyboardTypeHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.TouchScreenKeyboardType);
    }
    
    /// <summary>
    /// TargetType is only passed through identity before the reflection lookup, so its value is
    /// what GetField is called on.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new TouchScreenKeyboardTypeHydrator(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Writes :value__ entries into an iOSActivityIndicatorStyle target during reduce-kv.
/// </summary>
[System.Serializable]
public class IosActivityIndicatorStyleValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static IosActivityIndicatorStyleValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public IosActivityIndicatorStyleValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// ChangeType converts to the enum's underlying type. A value of the wrong kind throws from
    /// inside the fold, and that exception propagates out of the hydrator's invoke.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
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
/// Hydrator for UnityEngine.iOSActivityIndicatorStyle, following the instance, vector, map,
/// exception order.
/// </summary>
[System.Serializable]
public class IosActivityIndicatorStyleHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static IosActivityIndicatorStyleHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.iOSActivityIndicatorStyle);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public IosActivityIndicatorStyleHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// An existing iOSActivityIndicatorStyle passes straight through. Only Clojure vectors and maps
    /// are interpreted further.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.iOSActivityIndicatorStyle) {
            result = spec;
        } else {
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.iOSActivityIndicatorStyle);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    // The whole map spec is handed to constructor-vec. Only the truthiness and
                    // count of its result decide the starting value.
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.iOSActivityIndicatorStyle);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.iOSActivityIndicatorStyle);
                    }
                    // An empty map or a map without :value__ leaves the default untouched, so the
                    // result is default(iOSActivityIndicatorStyle).
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new IosActivityIndicatorStyleValueSetter(ValueField), initial, spec);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Supplies IosActivityIndicatorStyleHydrator instances bound to the value__ field of
/// iOSActivityIndicatorStyle.
/// </summary>
[System.Serializable]
public class IosActivityIndicatorStyleHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static IosActivityIndicatorStyleHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.iOSActivityIndicatorStyle);
    }
    
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new IosActivityIndicatorStyleHydrator(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Setter for KeyCode folds. Only a :value__ key causes a write; every call returns the target.
/// </summary>
[System.Serializable]
public class KeyCodeValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static KeyCodeValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public KeyCodeValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// KeyCode's underlying type is the FieldType used for conversion. For example, a long 97 from
    /// a map becomes that integral type before SetValue runs.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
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
/// Hydrator for KeyCode specs, with the same rules as the other hydrators.
/// </summary>
[System.Serializable]
public class KeyCodeHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var InstanceCheckFn;
    protected internal static object TargetType;
    protected internal static clojure.lang.Var VectorCheckFn;
    protected internal static clojure.lang.Var CountFn;
    protected internal static object ZeroValue;
    protected internal static clojure.lang.Var MapCheckFn;
    protected internal static clojure.lang.Var ConstructorVecFn;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvFn;
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static KeyCodeHydrator() {
        InstanceCheckFn = clojure.lang.RT.var("clojure.core", "instance?");
        TargetType = typeof(UnityEngine.KeyCode);
        VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
        CountFn = clojure.lang.RT.var("clojure.core", "count");
        ZeroValue = 0;
        MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    
    public KeyCodeHydrator(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// [] yields default(KeyCode). {:value__ n} starts from that default and writes n converted to
    /// the underlying type. A string or number spec is neither a vector nor a map and throws
    /// "Unsupported hydration spec".
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is UnityEngine.KeyCode) {
            result = spec;
        } else {
            object isVector = ((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec);
            if (isVector != null && !(isVector is bool && !(bool)isVector)) {
                switch (clojure.lang.RT.count(spec)) {
                    case 0:
                        result = default(UnityEngine.KeyCode);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec);
                if (isMap != null && !(isMap is bool && !(bool)isMap)) {
                    // Evaluated only for map specs; vector specs never reach constructor-vec.
                    object ctorVec = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
                    object initial;
                    if (ctorVec != null && !(ctorVec is bool && !(bool)ctorVec)) {
                        switch (clojure.lang.RT.count(ctorVec)) {
                            case 0:
                                initial = default(UnityEngine.KeyCode);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.KeyCode);
                    }
                    // The KeyCodeValueSetter receives this hydrator's ValueField, tying the write
                    // to the field found by KeyCodeHydratorFactory.
                    result = ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new KeyCodeValueSetter(ValueField), initial, spec);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && !(elseTest is bool && !(bool)elseTest))
                        throw new System.Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Supplies KeyCodeHydrator instances bound to the value__ field of KeyCode.
/// </summary>
[System.Serializable]
public class KeyCodeHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityFn;
    protected internal static object TargetType;
    static KeyCodeHydratorFactory() {
        IdentityFn = clojure.lang.RT.var("clojure.core", "identity");
        TargetType = typeof(UnityEngine.KeyCode);
    }
    
    /// <summary>
    /// Every call performs a fresh GetField lookup and returns a new hydrator.
    /// </summary>
    public override object invoke() {
        object valueField;
        valueField = ((System.Type)((clojure.lang.IFn)IdentityFn.getRawRoot()).invoke(TargetType)).GetField("value__");
        return (object) new KeyCodeHydrator(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// Setter for NavMeshPathStatus maps, used as the reduce-kv step. It writes only :value__ and
/// always returns the target.
/// </summary>
[System.Serializable]
public class NavMeshPathStatusValueSetter : clojure.lang.AFunction
{
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static NavMeshPathStatusValueSetter() { ValueKeyword = clojure.lang.RT.keyword((string)null, "value__"); }
    
    public NavMeshPathStatusValueSetter(object valueField) { ValueField = valueField; }
    
    /// <summary>
    /// A key whose hash matches the case constant but is not the interned :value__ keyword is
    /// skipped, as is every other key.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if (key == (object)ValueKeyword) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // Returning target unchanged for skipped keys keeps the fold's accumulator the same object
        // throughout.
        return target;
    }
    
    /// <summary>
    /// Accepts exactly the three arguments reduce-kv passes to its step function.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
