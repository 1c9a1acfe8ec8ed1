/// <summary>
/// Turns Clojure data into values of several UnityEngine enum types and of CacheIndex by writing
/// their fields through reflection. Each type has three functions: a zero-argument factory that
/// looks up the needed FieldInfo objects by name, a one-argument hydrator built around those
/// fields, and a three-argument step that the hydrator passes to reduce-kv. The hydrator returns an
/// existing value of its type unchanged and turns an empty vector into the type's default. For a
/// map, it starts from the default and lets the step write each recognised keyword's value into the
/// matching field. The factory has to run first, because the hydrator and its steps hold only the
/// fields it supplies.
/// </summary>
[System.Serializable]
public class LightShadowsHydratorStep : clojure.lang.AFunction {
    /// <summary>
    /// The :value__ keyword is created once in the static constructor and compared by reference in
    /// invoke, so a map key only counts if it is this same keyword instance.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword;
    /// <summary>
    /// Holds the enum's value__ FieldInfo as a plain object, exactly as the hydrator passed it;
    /// invoke casts it back to FieldInfo on every call.
    /// </summary>
    public object ValueField;
    static LightShadowsHydratorStep() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public LightShadowsHydratorStep(object ValueField) {
        this.ValueField = ValueField;
    }
    /// <summary>
    /// Called by reduce-kv once per map entry with the accumulated state, the entry's key and its
    /// value. The value is converted with Convert.ChangeType to the field's own type, so for an int
    /// field a Clojure long 2 becomes int 2, while a number outside the int range makes ChangeType
    /// throw OverflowException. A null value skips conversion and goes to SetValue as is.
    /// </summary>
    public override object invoke(object state, object key, object value) {
        // Both tests must pass: the key's hash must equal the fixed constant, and the key must be
        // the very ValueKeyword instance. The hash comparison is the cheaper test and runs first;
        // the reference test rejects any other key that shares the hash. Keywords are interned, so
        // a :value__ key read from data is that same instance.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        // The step hands back the same object it received, not a copy, and that is how the
        // SetValue write reaches the hydrator's result: every step works on the one boxed value
        // the reduction started from.
        return state;
    }

    /// <summary>
    /// Only three arguments are accepted, matching the state, key and value that reduce-kv
    /// supplies; any other count returns false.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
[System.Serializable]
public class LightShadowsHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object LightShadowsType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    /// <summary>
    /// The value__ FieldInfo comes from the factory, and every step this hydrator creates receives
    /// it unchanged.
    /// </summary>
    public object ValueField;
    /// <summary>
    /// Each Var is resolved once, when the type is first used. invoke calls getRawRoot on the Var
    /// each time, so a later change to a Var's root value takes effect on the next call.
    /// </summary>
    static LightShadowsHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        LightShadowsType = (object)typeof(UnityEngine.LightShadows);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public LightShadowsHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    /// <summary>
    /// Spec shapes are tried in this order: a value already of the enum type, then a vector, then a
    /// map. Anything else, null included, falls through to the exception at the end.
    /// </summary>
    public override object invoke(object spec) {
        // An existing LightShadows value is returned unchanged, so hydrating an already hydrated
        // value does nothing.
        if (spec is UnityEngine.LightShadows) {
            return spec;
        }

        // The vector? result is tested with Clojure truthiness: only null and false count as
        // false, so any other object takes the branch.
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // Only an empty vector is accepted, standing for a call with no constructor arguments.
            // [] gives the default value, while [1] has a count of 1 and throws.
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            // The default of an enum is the value whose underlying number is 0, whether or not a
            // named member has that number.
            return (object)default(UnityEngine.LightShadows);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            // constructor-vec is read from unity.hydrate at call time. Its result only decides
            // whether the arity check runs: a null or false result skips the check, and any other
            // result must have a count of 0.
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // The reduction starts from a fresh boxed default. For {:value__ 2}, the step sets
            // value__ to 2 in this box. {} or a map without :value__ leaves the default unchanged,
            // and other keys in the map are ignored.
            object initial = (object)default(UnityEngine.LightShadows);
            // A new step is built on each call with this hydrator's field. reduce-kv returns
            // whatever the last step returned, which is the box from initial, or initial itself
            // when the map is empty.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new LightShadowsHydratorStep(ValueField), initial, spec);
        }

        // Reached by any spec that is neither the enum type, a vector nor a map, such as a string,
        // a number or null.
        throw new System.Exception("Unsupported hydration spec");
    }

    /// <summary>
    /// Only one argument is accepted, the spec, matching the single-argument invoke.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
[System.Serializable]
public class LightShadowsHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object LightShadowsType;
    static LightShadowsHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        LightShadowsType = (object)typeof(UnityEngine.LightShadows);
    }
    /// <summary>
    /// Each call repeats the reflection lookup and returns a new hydrator, so it can be called once
    /// and the resulting hydrator reused.
    /// </summary>
    public override object invoke() {
        // identity returns the Type object unchanged. GetField with only a name finds public
        // instance or static fields, and value__ is the field in which an enum keeps its
        // underlying number.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(LightShadowsType)).GetField("value__");
        return new LightShadowsHydrator(valueField);
    }

    /// <summary>
    /// The factory accepts only zero arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Like the other steps, it does not check the object it writes into: correctness depends on the
/// hydrator pairing DetailRenderMode's value__ field with a boxed DetailRenderMode state.
/// </summary>
[System.Serializable]
public class DetailRenderModeHydratorStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static DetailRenderModeHydratorStep() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public DetailRenderModeHydratorStep(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object state, object key, object value) {
        // Any key other than :value__ is skipped without error, so a misspelt key leaves the
        // default value in place.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return state;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// The first check accepts only a DetailRenderMode value. A value of another enum type, such as
/// LightShadows, is neither a vector nor a map, so it ends at the unsupported-spec exception.
/// </summary>
[System.Serializable]
public class DetailRenderModeHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object DetailRenderModeType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    public object ValueField;
    static DetailRenderModeHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        DetailRenderModeType = (object)typeof(UnityEngine.DetailRenderMode);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public DetailRenderModeHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object spec) {
        if (spec is UnityEngine.DetailRenderMode) {
            return spec;
        }

        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // A non-empty vector throws even when its only element is 0, the default's own number.
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            return (object)default(UnityEngine.DetailRenderMode);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // The default box starts the reduction, and the step mutates it in place for a
            // :value__ entry.
            object initial = (object)default(UnityEngine.DetailRenderMode);
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new DetailRenderModeHydratorStep(ValueField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Builds a DetailRenderModeHydrator around DetailRenderMode's value__ field, found by reflection
/// on each call.
/// </summary>
[System.Serializable]
public class DetailRenderModeHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object DetailRenderModeType;
    static DetailRenderModeHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        DetailRenderModeType = (object)typeof(UnityEngine.DetailRenderMode);
    }
    public override object invoke() {
        // The lookup is by exact field name, so this hydrator's steps write the underlying number
        // and not any property.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(DetailRenderModeType)).GetField("value__");
        return new DetailRenderModeHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Handles three keys instead of one. Each matching key's value goes to SetValue without
/// conversion, so it must already have a type that SetValue accepts for the field.
/// </summary>
[System.Serializable]
public class CacheIndexFieldSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword NameKeyword;
    protected internal static clojure.lang.Keyword ExpiresKeyword;
    protected internal static clojure.lang.Keyword BytesUsedKeyword;
    /// <summary>
    /// These three FieldInfo objects arrive in the constructor order name, expires, bytes-used, and
    /// the factory must keep that order when it passes them.
    /// </summary>
    public object NameField;
    public object ExpiresField;
    public object BytesUsedField;
    static CacheIndexFieldSetter() {
        NameKeyword = clojure.lang.RT.keyword((string)null, "name");
        ExpiresKeyword = clojure.lang.RT.keyword((string)null, "expires");
        BytesUsedKeyword = clojure.lang.RT.keyword((string)null, "bytes-used");
    }
    public CacheIndexFieldSetter(object NameField, object ExpiresField, object BytesUsedField) {
        this.NameField = NameField;
        this.ExpiresField = ExpiresField;
        this.BytesUsedField = BytesUsedField;
    }
    public override object invoke(object state, object key, object value) {
        // Shift binds tighter than &, so this is (hash >> 7) & 3, always in 0..3, even for a
        // negative hash. A hash of 128 gives 1, so only ExpiresKeyword is compared. A hash of 384
        // gives 3, which no case handles, so that entry is dropped. A keyword is written only if
        // its hash lands in the bucket whose case tests it.
        switch (clojure.lang.Util.hash(key) >> 7 & 3) {
            case 0:
                // The reference comparison inside each case turns away any other key that falls
                // into the same bucket.
                if (key == (object)NameKeyword) {
                    ((System.Reflection.FieldInfo)NameField).SetValue(state, value);
                }
                break;
            case 1:
                if (key == (object)ExpiresKeyword) {
                    ((System.Reflection.FieldInfo)ExpiresField).SetValue(state, value);
                }
                break;
            case 2:
                if (key == (object)BytesUsedKeyword) {
                    ((System.Reflection.FieldInfo)BytesUsedField).SetValue(state, value);
                }
                break;
        }

        // The same state object is returned, so writes from earlier entries carry into later
        // steps.
        return state;
    }

    /// <summary>
    /// Only three arguments are accepted, as reduce-kv supplies.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
[System.Serializable]
public class CacheIndexHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object CacheIndexType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    /// <summary>
    /// Holds the three FieldInfo objects from the factory; they are passed unchanged to each setter
    /// this hydrator builds.
    /// </summary>
    public object NameField;
    public object ExpiresField;
    public object BytesUsedField;
    static CacheIndexHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        CacheIndexType = (object)typeof(UnityEngine.CacheIndex);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public CacheIndexHydrator(object NameField, object ExpiresField, object BytesUsedField) {
        this.NameField = NameField;
        this.ExpiresField = ExpiresField;
        this.BytesUsedField = BytesUsedField;
    }
    /// <summary>
    /// Follows the same shape checks as the enum hydrators: an existing CacheIndex is returned, []
    /// gives the default, and a map is reduced.
    /// </summary>
    public override object invoke(object spec) {
        if (spec is UnityEngine.CacheIndex) {
            return spec;
        }

        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            // The result is default(CacheIndex), with no field set.
            return (object)default(UnityEngine.CacheIndex);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // For {:name "a"} only the name field is written; expires and bytesUsed keep their
            // default values.
            object initial = (object)default(UnityEngine.CacheIndex);
            // The setter receives the fields in its own constructor order. Swapping them would
            // write each keyword's value into the wrong field.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new CacheIndexFieldSetter(NameField, ExpiresField, BytesUsedField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
[System.Serializable]
public class CacheIndexHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object CacheIndexType;
    static CacheIndexHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        CacheIndexType = (object)typeof(UnityEngine.CacheIndex);
    }
    /// <summary>
    /// All three lookups go through identity and return the same Type. Fields are found by their
    /// exact names, where the map uses :bytes-used for the bytesUsed field.
    /// </summary>
    public override object invoke() {
        object nameField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(CacheIndexType)).GetField("name");
        object bytesUsedField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(CacheIndexType)).GetField("bytesUsed");
        object expiresField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(CacheIndexType)).GetField("expires");
        // bytesUsedField is looked up second but passed last, because the constructor takes
        // expires before bytes-used.
        return new CacheIndexHydrator(nameField, expiresField, bytesUsedField);
    }

    /// <summary>
    /// The factory accepts only zero arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// This step serves ImagePosition maps and behaves like the other single-field steps, writing only
/// the :value__ entry.
/// </summary>
[System.Serializable]
public class ImagePositionHydratorStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static ImagePositionHydratorStep() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public ImagePositionHydratorStep(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object state, object key, object value) {
        // There is no check that the number names a defined member: {:value__ 99} stores 99 as
        // long as it fits the field's type.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return state;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Hydrates ImagePosition values from an ImagePosition, an empty vector or a map, using the value__
/// field from its factory.
/// </summary>
[System.Serializable]
public class ImagePositionHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object ImagePositionType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    public object ValueField;
    static ImagePositionHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        ImagePositionType = (object)typeof(UnityEngine.ImagePosition);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public ImagePositionHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object spec) {
        if (spec is UnityEngine.ImagePosition) {
            return spec;
        }

        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // Rejects a vector with any elements, because only the zero-argument form is
            // supported.
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            return (object)default(UnityEngine.ImagePosition);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // The reduction starts from the ImagePosition default, and its result is that box
            // after the :value__ entry, if any, has been written.
            object initial = (object)default(UnityEngine.ImagePosition);
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new ImagePositionHydratorStep(ValueField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Finds ImagePosition's value__ field by reflection and wraps it in a new hydrator on each call.
/// </summary>
[System.Serializable]
public class ImagePositionHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object ImagePositionType;
    static ImagePositionHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        ImagePositionType = (object)typeof(UnityEngine.ImagePosition);
    }
    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ImagePositionType)).GetField("value__");
        return new ImagePositionHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// This step serves WebCamFlags maps and writes the converted :value__ entry into the boxed state
/// it receives.
/// </summary>
[System.Serializable]
public class WebCamFlagsHydratorStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static WebCamFlagsHydratorStep() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public WebCamFlagsHydratorStep(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object state, object key, object value) {
        // Any number that converts to the field's type is stored, including combinations that
        // match no single named member.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return state;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Hydrates WebCamFlags values in the same three shapes, with the unsupported-spec exception for
/// anything else.
/// </summary>
[System.Serializable]
public class WebCamFlagsHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object WebCamFlagsType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    public object ValueField;
    static WebCamFlagsHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        WebCamFlagsType = (object)typeof(UnityEngine.WebCamFlags);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public WebCamFlagsHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object spec) {
        if (spec is UnityEngine.WebCamFlags) {
            return spec;
        }

        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // Both [] and a map whose constructor-vec result has a count of 0 lead to the
            // zero-argument form.
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            return (object)default(UnityEngine.WebCamFlags);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // A map with no :value__ key returns this default unchanged.
            object initial = (object)default(UnityEngine.WebCamFlags);
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new WebCamFlagsHydratorStep(ValueField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Supplies WebCamFlags' value__ field to a new hydrator on each call.
/// </summary>
[System.Serializable]
public class WebCamFlagsHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object WebCamFlagsType;
    static WebCamFlagsHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        WebCamFlagsType = (object)typeof(UnityEngine.WebCamFlags);
    }
    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WebCamFlagsType)).GetField("value__");
        return new WebCamFlagsHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Despite its different name, this is the same single-field step, used by the
/// RigidbodyInterpolation2D hydrator.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolation2DValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static RigidbodyInterpolation2DValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public RigidbodyInterpolation2DValueSetter(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object state, object key, object value) {
        // Only the :value__ keyword instance passes both tests; every other key leaves the state
        // untouched.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return state;
    }

    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Hydrates RigidbodyInterpolation2D values, building a RigidbodyInterpolation2DValueSetter for
/// each map it reduces.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolation2DHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;
    protected internal static object RigidbodyInterpolation2DType;
    protected internal static clojure.lang.Var VectorCheckVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static object ZeroArity;
    protected internal static clojure.lang.Var MapCheckVar;
    protected internal static clojure.lang.Var ConstructorVecVar;
    protected internal static object ZeroCount;
    protected internal static clojure.lang.Var ReduceKvVar;
    protected internal static clojure.lang.Keyword ElseKeyword;
    public object ValueField;
    static RigidbodyInterpolation2DHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        RigidbodyInterpolation2DType = (object)typeof(UnityEngine.RigidbodyInterpolation2D);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArity = (object)0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroCount = (object)0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }
    public RigidbodyInterpolation2DHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object spec) {
        if (spec is UnityEngine.RigidbodyInterpolation2D) {
            return spec;
        }

        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
            // [] is the only vector accepted; any element makes it throw.
            if (clojure.lang.RT.count(spec) != 0) {
                throw new System.Exception("Unsupported constructor arity");
            }
            return (object)default(UnityEngine.RigidbodyInterpolation2D);
        }

        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
            object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)) {
                if (clojure.lang.RT.count(constructorArgs) != 0) {
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            // The boxed default is the state that the value setter mutates and reduce-kv returns.
            object initial = (object)default(UnityEngine.RigidbodyInterpolation2D);
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke((object)new RigidbodyInterpolation2DValueSetter(ValueField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// Looks up RigidbodyInterpolation2D's value__ field on each call and builds a new hydrator from
/// it.
/// </summary>
[System.Serializable]
public class RigidbodyInterpolation2DHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static object RigidbodyInterpolation2DType;
    static RigidbodyInterpolation2DHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        RigidbodyInterpolation2DType = (object)typeof(UnityEngine.RigidbodyInterpolation2D);
    }
    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(RigidbodyInterpolation2DType)).GetField("value__");
        return new RigidbodyInterpolation2DHydrator(valueField);
    }

    public override bool HasArity(int arity) {
        if (arity != 0) {
            return false;
        }

        return true;
    }
}
/// <summary>
/// A single-field step that is not tied to any type: it writes into whatever state it is given
/// through whatever FieldInfo it was constructed with.
/// </summary>
[System.Serializable]
public class ValueFieldSetter5 : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;
    public object ValueField;
    static ValueFieldSetter5() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }
    public ValueFieldSetter5(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object state, object key, object value) {
        // The write happens only when the key is the :value__ keyword instance and its hash equals
        // the constant.
        if (clojure.lang.Util.hash(key) == 847938644 && key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(state, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        // Returning the received state lets reduce-kv pass the same mutated object to the next
        // entry.
        return state;
    }

    /// <summary>
    /// Only three arguments are accepted, for state, key and value.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3) {
            return false;
        }

        return true;
    }
}
