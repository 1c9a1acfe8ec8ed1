/*
 * Turns Clojure data into values of several UnityEngine enum types and the Mathf struct. For each
 * enum, a zero-argument factory looks up the enum's value__ field by reflection and builds a
 * one-argument hydrator that holds it. The hydrator returns a value already of the target type
 * unchanged and maps an empty vector to the type's default. For a map, it starts from that default
 * and folds the map's entries through a three-argument field setter using clojure.core/reduce-kv.
 * The enum setters write only the :value__ entry into the accumulator through the stored
 * FieldInfo, while the Mathf hydrator folds with a setter that ignores every entry. Clojure
 * functions are resolved once into static Vars when each class is initialized and dereferenced
 * with getRawRoot on every call.
 */
using IFn = clojure.lang.IFn;
using AFunction = clojure.lang.AFunction;
using Keyword = clojure.lang.Keyword;
using RT = clojure.lang.RT;
using Var = clojure.lang.Var;
using Type = System.Type;

/// <summary>
/// Hydrator for JointProjectionMode, built by JointProjectionModeHydratorFactory with the enum's
/// value__ FieldInfo and called as a Clojure function of one argument.
/// </summary>
[global::System.Serializable]
public class JointProjectionModeHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object JointProjectionModeType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    /// <summary>
    /// FieldInfo for the enum's value__ field, kept as object and handed to each field setter built
    /// in invoke; its only assignment is the constructor argument.
    /// </summary>
    public object ValueField;
    
    /// <summary>
    /// Resolves the Clojure Vars once per type; invoke reads their current root on each call, so a
    /// later redefinition of vector?, map?, constructor-vec or reduce-kv is picked up.
    /// </summary>
    static JointProjectionModeHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        JointProjectionModeType = typeof(global::UnityEngine.JointProjectionMode);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public JointProjectionModeHydrator(object f) {
        this.ValueField = f;
    }
    
    /// <summary>
    /// Dispatches on the shape of the spec in a fixed order: a ready value, then a vector, then a
    /// map; anything else, including nil, ends in the final throw.
    /// </summary>
    public override object invoke(object f) {
        // A value already of the enum type needs no conversion and is returned as given.
        if ((f is global::UnityEngine.JointProjectionMode)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        // Clojure truthiness: any result other than null or boolean false counts as true.
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            // A vector spec is read as constructor arguments, and only the empty vector is
            // accepted, giving default(JointProjectionMode), the member with underlying value 0.
            // For example [] yields that default while [1] throws.
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.JointProjectionMode);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        // Maps are the one spec form that can carry field values; they are folded into a fresh
        // default value below.
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            // constructor-vec is consulted for the map; if it yields a truthy value, that value
            // must have a count of zero, otherwise the map is rejected with the arity error.
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.JointProjectionMode);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                // When constructor-vec yields nil or false, the fold still starts from the default
                // value, the same as the empty-vector case.
                initial = default(global::UnityEngine.JointProjectionMode);
            }
            // Folds every map entry through a new setter, with the boxed default as accumulator;
            // each setter call returns the accumulator, so the result is that object after all
            // writes. For {:value__ 2}, the value 2 is converted to value__'s type and written
            // into the accumulator; a map with no :value__ key returns the default.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new JointProjectionModeValueSetter(this.ValueField), initial, f);
        }
        // Reached for numbers, strings, nil and any other value that is not the enum, a vector or
        // a map.
        throw new System.Exception("Unsupported hydration spec");
    }
    
    /// <summary>
    /// Reports one argument as the only arity, matching the single invoke override.
    /// </summary>
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Zero-argument factory that builds a JointProjectionModeHydrator bound to the enum's value__
/// field.
/// </summary>
[global::System.Serializable]
public class JointProjectionModeHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object JointProjectionModeType;
    
    static JointProjectionModeHydratorFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        JointProjectionModeType = typeof(global::UnityEngine.JointProjectionMode);
    }
    
    public JointProjectionModeHydratorFactory() {
    }
    
    public override object invoke() {
        // Passing the stored Type through clojure.core/identity returns it unchanged, which the
        // cast back to Type relies on.
        Type enumType = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(JointProjectionModeType));
        object f;
        // value__ is the public instance field every enum has to hold its underlying integer;
        // GetField returns null if no public field has that name, and the hydrator would then
        // carry null.
        f = enumType.GetField("value__");
        return new JointProjectionModeHydrator(f);
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// reduce-kv step function for JointProjectionMode: it is called with the accumulator, key and
/// value of each map entry, and writes the entry into the accumulator only when the key is
/// :value__.
/// </summary>
[global::System.Serializable]
public class JointProjectionModeFieldSetter : AFunction {
    /// <summary>
    /// Interned keyword :value__, compared by reference in invoke.
    /// </summary>
    protected internal static Keyword ValueKeyword;
    
    public object ValueField;
    
    static JointProjectionModeFieldSetter() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }
    
    public JointProjectionModeFieldSetter(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f, object key, object value) {
        // The hash switch is a cheap first filter; a key that lands on the single case must also
        // be the identical :value__ keyword object before anything is written, so every other key
        // falls through and is skipped.
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                // A null value is stored as null; any other value first goes through
                // Convert.ChangeType to the field's type, which throws if it cannot be converted,
                // such as a non-numeric string.
                if ((key == (object)ValueKeyword)) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue((object)f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // Returns the accumulator it was given, so reduce-kv threads the same object into the next
        // entry.
        return f;
    }
    
    /// <summary>
    /// Only the three-argument form used by reduce-kv is reported.
    /// </summary>
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Uses the same dispatch as the JointProjectionMode hydrator but produces
/// UnityEngine.SystemLanguage values; it is built by SystemLanguageHydratorFactory.
/// </summary>
[global::System.Serializable]
public class SystemLanguageHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object SystemLanguageType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    public object ValueField;
    
    static SystemLanguageHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        SystemLanguageType = typeof(global::UnityEngine.SystemLanguage);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public SystemLanguageHydrator(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f) {
        // A SystemLanguage instance passes through unchanged; [] gives default(SystemLanguage),
        // the member with underlying value 0.
        if ((f is global::UnityEngine.SystemLanguage)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.SystemLanguage);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.SystemLanguage);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.SystemLanguage);
            }
            // The fold step here is a JointProjectionModeFieldSetter given this hydrator's own
            // FieldInfo; that setter writes through whatever FieldInfo it holds, so the field it
            // targets is SystemLanguage's value__.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new JointProjectionModeFieldSetter(this.ValueField), initial, f);
        }
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Factory for SystemLanguageHydrator that looks up value__ on SystemLanguage each time it is
/// invoked, so every call returns a new hydrator.
/// </summary>
[global::System.Serializable]
public class SystemLanguageHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object SystemLanguageType;
    
    static SystemLanguageHydratorFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        SystemLanguageType = typeof(global::UnityEngine.SystemLanguage);
    }
    
    public SystemLanguageHydratorFactory() {
    }
    
    public override object invoke() {
        Type enumType = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(SystemLanguageType));
        object f;
        f = enumType.GetField("value__");
        return new SystemLanguageHydrator(f);
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// reduce-kv step that ignores the key and value of every entry; it is used where the target type
/// has no field to set.
/// </summary>
[global::System.Serializable]
public class NoOpFieldSetter : AFunction {
    static NoOpFieldSetter() {
    }
    
    public NoOpFieldSetter() {
    }
    
    /// <summary>
    /// Returns the accumulator untouched, so a fold over any map yields its initial value.
    /// </summary>
    public override object invoke(object f, object key, object value) {
        return f;
    }
    
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Hydrator for the UnityEngine.Mathf struct; unlike the enum hydrators it holds no FieldInfo and
/// takes no constructor argument.
/// </summary>
[global::System.Serializable]
public class MathfHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object MathfType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    static MathfHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        MathfType = typeof(global::UnityEngine.Mathf);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public MathfHydrator() {
    }
    
    public override object invoke(object f) {
        // An existing Mathf is returned as is; below, an empty vector yields default(Mathf) and a
        // non-empty one throws.
        if ((f is global::UnityEngine.Mathf)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.Mathf);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.Mathf);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.Mathf);
            }
            // With the no-op step, the fold returns the default Mathf whatever the map holds, so
            // {} and {:x 1} give the same result; only a constructor-vec result with a non-zero
            // count raises an error.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpFieldSetter(), initial, f);
        }
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Factory with nothing to look up; each call allocates a new MathfHydrator.
/// </summary>
[global::System.Serializable]
public class MathfHydratorFactory : AFunction {
    static MathfHydratorFactory() {
    }
    
    public MathfHydratorFactory() {
    }
    
    public override object invoke() {
        return new MathfHydrator();
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// reduce-kv step for TerrainChangedFlags that behaves like the other enum setters: only the
/// :value__ key is written, after conversion to the field's type.
/// </summary>
[global::System.Serializable]
public class TerrainChangedFlagsFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    
    public object ValueField;
    
    static TerrainChangedFlagsFieldSetter() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }
    
    public TerrainChangedFlagsFieldSetter(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if ((key == (object)ValueKeyword)) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue((object)f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return f;
    }
    
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Hydrator for UnityEngine.TerrainChangedFlags, using the same checks in the same order as the
/// other enum hydrators.
/// </summary>
[global::System.Serializable]
public class TerrainChangedFlagsHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object TerrainChangedFlagsType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    public object ValueField;
    
    static TerrainChangedFlagsHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        TerrainChangedFlagsType = typeof(global::UnityEngine.TerrainChangedFlags);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public TerrainChangedFlagsHydrator(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f) {
        if ((f is global::UnityEngine.TerrainChangedFlags)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.TerrainChangedFlags);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.TerrainChangedFlags);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.TerrainChangedFlags);
            }
            // Starts from default(TerrainChangedFlags), whose underlying value is 0 with no bits
            // set, so a map without :value__ yields that value.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new TerrainChangedFlagsFieldSetter(this.ValueField), initial, f);
        }
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Builds a TerrainChangedFlagsHydrator around the value__ field of TerrainChangedFlags.
/// </summary>
[global::System.Serializable]
public class TerrainChangedFlagsHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object TerrainChangedFlagsType;
    
    static TerrainChangedFlagsHydratorFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        TerrainChangedFlagsType = typeof(global::UnityEngine.TerrainChangedFlags);
    }
    
    public TerrainChangedFlagsHydratorFactory() {
    }
    
    public override object invoke() {
        Type enumType = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(TerrainChangedFlagsType));
        object f;
        // The FieldInfo looked up here is the one every setter created by the resulting hydrator
        // will write through.
        f = enumType.GetField("value__");
        return new TerrainChangedFlagsHydrator(f);
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Step function that writes :value__ into a CompareFunction accumulator through the FieldInfo it
/// is constructed with.
/// </summary>
[global::System.Serializable]
public class CompareFunctionFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    
    public object ValueField;
    
    static CompareFunctionFieldSetter() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }
    
    public CompareFunctionFieldSetter(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                // Both checks must pass before a write: the hash case and reference equality with
                // the interned keyword.
                if ((key == (object)ValueKeyword)) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue((object)f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return f;
    }
    
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Hydrator for UnityEngine.Rendering.CompareFunction; its type check uses the same Rendering type
/// whose value__ field the factory looks up.
/// </summary>
[global::System.Serializable]
public class CompareFunctionHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object CompareFunctionType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    public object ValueField;
    
    static CompareFunctionHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        CompareFunctionType = typeof(global::UnityEngine.Rendering.CompareFunction);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public CompareFunctionHydrator(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f) {
        if ((f is global::UnityEngine.Rendering.CompareFunction)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.Rendering.CompareFunction);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.Rendering.CompareFunction);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.Rendering.CompareFunction);
            }
            // A non-empty vector spec or a constructor-vec result with a non-zero count throws
            // before reaching here, so the fold always starts from the default value.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CompareFunctionFieldSetter(this.ValueField), initial, f);
        }
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Factory pairing CompareFunctionHydrator with the value__ FieldInfo of CompareFunction.
/// </summary>
[global::System.Serializable]
public class CompareFunctionHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object CompareFunctionType;
    
    static CompareFunctionHydratorFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        CompareFunctionType = typeof(global::UnityEngine.Rendering.CompareFunction);
    }
    
    public CompareFunctionHydratorFactory() {
    }
    
    public override object invoke() {
        Type enumType = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(CompareFunctionType));
        object f;
        f = enumType.GetField("value__");
        return new CompareFunctionHydrator(f);
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// reduce-kv step for ProceduralPropertyType accumulators; unmatched keys leave the accumulator
/// unchanged, and it is returned as is.
/// </summary>
[global::System.Serializable]
public class ProceduralPropertyTypeFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    
    public object ValueField;
    
    static ProceduralPropertyTypeFieldSetter() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }
    
    public ProceduralPropertyTypeFieldSetter(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if ((key == (object)ValueKeyword)) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue((object)f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return f;
    }
    
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Hydrator for UnityEngine.ProceduralPropertyType, following the same vector and map rules as the
/// other enum hydrators.
/// </summary>
[global::System.Serializable]
public class ProceduralPropertyTypeHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object ProceduralPropertyEnumType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    public object ValueField;
    
    static ProceduralPropertyTypeHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        ProceduralPropertyEnumType = typeof(global::UnityEngine.ProceduralPropertyType);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public ProceduralPropertyTypeHydrator(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f) {
        if ((f is global::UnityEngine.ProceduralPropertyType)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.ProceduralPropertyType);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.ProceduralPropertyType);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.ProceduralPropertyType);
            }
            // For {:value__ 1 :other 5}, only :value__ is written; the :other entry passes through
            // the setter with no effect.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ProceduralPropertyTypeFieldSetter(this.ValueField), initial, f);
        }
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Factory pairing ProceduralPropertyTypeHydrator with the value__ field of ProceduralPropertyType;
/// each call builds a new hydrator.
/// </summary>
[global::System.Serializable]
public class ProceduralPropertyTypeHydratorFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object ProceduralPropertyEnumType;
    
    static ProceduralPropertyTypeHydratorFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        ProceduralPropertyEnumType = typeof(global::UnityEngine.ProceduralPropertyType);
    }
    
    public ProceduralPropertyTypeHydratorFactory() {
    }
    
    public override object invoke() {
        Type enumType = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(ProceduralPropertyEnumType));
        object f;
        f = enumType.GetField("value__");
        return new ProceduralPropertyTypeHydrator(f);
    }
    
    public override bool HasArity(int f) {
        if ((f == 0)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Step function for RotationDriveMode; a null :value__ is passed to SetValue as null rather than
/// converted.
/// </summary>
[global::System.Serializable]
public class RotationDriveModeFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    
    public object ValueField;
    
    static RotationDriveModeFieldSetter() {
        ValueKeyword = RT.keyword((string)null, "value__");
    }
    
    public RotationDriveModeFieldSetter(object f) {
        this.ValueField = f;
    }
    
    /// <summary>
    /// Keys are tested in the same order as the other setters: the hash case first, then keyword
    /// identity.
    /// </summary>
    public override object invoke(object f, object key, object value) {
        switch (clojure.lang.Util.hash(key)) {
            case 847938644:
                if ((key == (object)ValueKeyword)) {
                    ((System.Reflection.FieldInfo)ValueField).SetValue((object)f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return f;
    }
    
    public override bool HasArity(int f) {
        if ((f == 3)) {
            return true;
        }
        return false;
    }
}

/// <summary>
/// Hydrator for UnityEngine.RotationDriveMode, built by a factory following the same pattern as the
/// others.
/// </summary>
[global::System.Serializable]
public class RotationDriveModeHydrator : AFunction {
    protected internal static Var InstanceCheckVar;
    protected internal static object RotationDriveModeType;
    protected internal static Var VectorCheckVar;
    protected internal static Var CountVar;
    protected internal static object ZeroArity;
    protected internal static Var MapCheckVar;
    protected internal static Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static Var ReduceKvVar;
    protected internal static Keyword ElseKeyword;
    
    public object ValueField;
    
    static RotationDriveModeHydrator() {
        InstanceCheckVar = RT.var("clojure.core", "instance?");
        RotationDriveModeType = typeof(global::UnityEngine.RotationDriveMode);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword((string)null, "else");
    }
    
    public RotationDriveModeHydrator(object f) {
        this.ValueField = f;
    }
    
    public override object invoke(object f) {
        if ((f is global::UnityEngine.RotationDriveMode)) {
            return f;
        }
        object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if ((isVector != null) && ((!(isVector is bool)) || ((bool)isVector))) {
            switch (RT.count(f)) {
                case 0:
                    return default(global::UnityEngine.RotationDriveMode);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(f);
        if ((isMap != null) && ((!(isMap is bool)) || ((bool)isMap))) {
            object constructorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if ((constructorVec != null) && ((!(constructorVec is bool)) || ((bool)constructorVec))) {
                switch (RT.count(constructorVec)) {
                    case 0:
                        initial = default(global::UnityEngine.RotationDriveMode);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else {
                initial = default(global::UnityEngine.RotationDriveMode);
            }
            // Each invoke allocates a new setter wrapping the same FieldInfo; setters hold no
            // other state, so nothing carries over between calls.
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new RotationDriveModeFieldSetter(this.ValueField), initial, f);
        }
        // Spec shapes other than an enum value, a vector or a map end here.
        throw new System.Exception("Unsupported hydration spec");
    }
    
    public override bool HasArity(int f) {
        if ((f == 1)) {
            return true;
        }
        return false;
    }
}
