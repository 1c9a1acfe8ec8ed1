/// <summary>
/// Turns hydration specs into values of several UnityEngine enums: LightmapsMode,
/// ComputeBufferType, ProceduralOutputType, CollisionDetectionMode2D, EventModifiers and
/// CubemapFace. For each enum, a factory function looks up the enum's reflected "value__" field and
/// hands it to a new hydrator. Called with one spec, the hydrator passes an enum value through,
/// turns an empty vector into the default value, or starts a map from the default value. For a map
/// it then runs reduce-kv over the entries with a setter function. The setter writes the :value__
/// entry into the boxed accumulator through that shared FieldInfo and ignores every other key.
/// </summary>
[System.Serializable]
public class LightmapsModeValueSetter : clojure.lang.AFunction {
    /// <summary>
    /// Interned keyword :value__, created once per class. The reference test in invoke relies on
    /// RT.keyword returning the same instance for the same name.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword;

    /// <summary>
    /// The FieldInfo for the enum's "value__" field, supplied by the hydrator that creates this
    /// setter. It is stored as object and cast back to FieldInfo each time it is used.
    /// </summary>
    public object ValueField;

    static LightmapsModeValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public LightmapsModeValueSetter(object f) {
        ValueField = f;
    }

    /// <summary>
    /// One reduce-kv step: f is the accumulator (a boxed enum), n is the map key and value is its
    /// value. For example, with {:value__ 2} the step receives (boxed default, :value__, 2).
    /// ChangeType turns the Int64 2 read by Clojure into the field's type, and SetValue writes it
    /// into that same box.
    /// </summary>
    public override object invoke(object f,object n,object value) {
        object key = n;
        // Keys are compared by reference rather than with Equals, so only the interned :value__
        // matches. Any other key, such as :foo, leaves the accumulator untouched.
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        // Returning the same object that was passed in keeps a single box as the accumulator for
        // the whole reduce. The hydrator's result is therefore the box that received every write.
        return f;
    }

    /// <summary>
    /// This function accepts only three arguments, matching the (acc, key, value) call that
    /// reduce-kv makes.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Converts a spec into a UnityEngine.LightmapsMode. It accepts an existing enum value, an empty
/// vector, or a map whose :value__ entry gives the underlying number.
/// </summary>
[System.Serializable]
public class LightmapsModeHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    /// <summary>
    /// Not read by invoke, which tests the enum type directly with the C# is operator.
    /// </summary>
    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    /// <summary>
    /// The FieldInfo that the factory fetches. Every invoke hands it to a new
    /// LightmapsModeValueSetter.
    /// </summary>
    public object ValueField;

    /// <summary>
    /// Vars are looked up once, when the class is initialised. invoke reads getRawRoot on each
    /// call, so it uses whatever root each Var holds at that moment.
    /// </summary>
    static LightmapsModeHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.LightmapsMode);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public LightmapsModeHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// Checks run in a fixed order: enum instance, then vector, then map, then anything else. Each
    /// branch either returns or throws, so at most one of them handles a given spec.
    /// </summary>
    public override object invoke(object f) {
        // A value that is already a LightmapsMode is returned unchanged, with no conversion.
        if (f is UnityEngine.LightmapsMode)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        // This is Clojure truthiness: only nil and false count as false, so any other result from
        // vector? takes this branch.
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            // A vector lists constructor arguments. Only the zero-argument form exists, so []
            // gives default(LightmapsMode), whose underlying value is 0, and [1] throws.
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.LightmapsMode);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            // constructor-vec, from unity.hydrate, is called with the map. Its result is used only
            // for the arity check below and never as constructor input.
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            // A nil or false result from constructor-vec and an empty one both lead to the same
            // default value. Any non-empty result throws before the reduce starts.
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.LightmapsMode);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.LightmapsMode);
            }
            // The default value is boxed into initial, and reduce-kv threads that box through the
            // setter. For example, {:value__ 1 :x 9} sets the value to 1 and skips :x. An empty
            // map returns the default value unchanged.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new LightmapsModeValueSetter(ValueField), initial, f);
        }
        // ElseKeyword is assigned in the static constructor, so this test holds, and any spec that
        // is not an enum, a vector or a map throws here. For example, a string or a number throws.
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    /// <summary>
    /// The hydrator takes exactly one argument, the spec.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Zero-argument function that builds a LightmapsModeHydrator bound to the enum's "value__" field.
/// </summary>
[System.Serializable]
public class LightmapsModeHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static LightmapsModeHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.LightmapsMode);
    }

    public LightmapsModeHydratorFactory() {
    }

    public override object invoke() {
        // identity returns the Type it is given. GetField("value__") then finds the public
        // instance field that the CLR gives every enum to hold its underlying integer.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        // The reflection lookup runs on every call, and each call returns a new hydrator.
        return new LightmapsModeHydrator(valueField);
    }



    /// <summary>
    /// Only a call with no arguments is accepted.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Setter step for ComputeBufferType, used by ComputeBufferTypeHydrator when it reduces over a map.
/// It behaves like the LightmapsMode setter but receives its own FieldInfo.
/// </summary>
[System.Serializable]
public class ComputeBufferTypeValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    /// <summary>
    /// Set once by the constructor and never reassigned. The field's FieldType decides what type
    /// ChangeType converts each value to.
    /// </summary>
    public object ValueField;

    static ComputeBufferTypeValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public ComputeBufferTypeValueSetter(object f) {
        ValueField = f;
    }

    /// <summary>
    /// Converting the value first matters because a Clojure integer arrives as Int64. If the field
    /// is Int32, a value above Int32.MaxValue, such as 5000000000, makes ChangeType throw an
    /// OverflowException and aborts the whole hydration.
    /// </summary>
    public override object invoke(object f,object n,object value) {
        object key = n;
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        // The same box comes back on every step, whether or not the key matched.
        return f;
    }

    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Hydrator for UnityEngine.ComputeBufferType. It follows the same four-way dispatch: enum, vector,
/// map, or error.
/// </summary>
[System.Serializable]
public class ComputeBufferTypeHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    /// <summary>
    /// Holds the FieldInfo that ComputeBufferTypeHydratorFactory passes in. Each setter built in
    /// invoke shares it.
    /// </summary>
    public object ValueField;

    static ComputeBufferTypeHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.ComputeBufferType);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public ComputeBufferTypeHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// The result is always a boxed ComputeBufferType or an exception. For example, [] gives the
    /// default value and {:value__ 0} also gives the underlying value 0.
    /// </summary>
    public override object invoke(object f) {
        if (f is UnityEngine.ComputeBufferType)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            // RT.count decides the arity. Any non-empty vector, of any length, throws "Unsupported
            // constructor arity".
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.ComputeBufferType);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.ComputeBufferType);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.ComputeBufferType);
            }
            // A new setter is created on every invoke, but it only holds the shared FieldInfo. The
            // mutable state is the boxed initial value owned by this call.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ComputeBufferTypeValueSetter(ValueField), initial, f);
        }
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Builds ComputeBufferTypeHydrator instances, each holding ComputeBufferType's "value__"
/// FieldInfo.
/// </summary>
[System.Serializable]
public class ComputeBufferTypeHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static ComputeBufferTypeHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.ComputeBufferType);
    }

    public ComputeBufferTypeHydratorFactory() {
    }

    public override object invoke() {
        // The lookup goes through clojure.core/identity, which returns its argument unchanged, so
        // the Type passed to GetField is ComputeBufferType.
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new ComputeBufferTypeHydrator(valueField);
    }

    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }

}

/// <summary>
/// reduce-kv step for UnityEngine.ProceduralOutputType. It writes only the :value__ entry into the
/// boxed accumulator.
/// </summary>
[System.Serializable]
public class ProceduralOutputTypeValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    public object ValueField;

    static ProceduralOutputTypeValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public ProceduralOutputTypeValueSetter(object f) {
        ValueField = f;
    }

    public override object invoke(object f,object n,object value) {
        object key = n;
        // A string key "value__" or a symbol does not match here; only the keyword :value__ is
        // written.
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return f;
    }

    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Hydrator for UnityEngine.ProceduralOutputType. Enum values pass through, [] and maps build a
/// value, and other inputs throw.
/// </summary>
[System.Serializable]
public class ProceduralOutputTypeHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    public object ValueField;

    static ProceduralOutputTypeHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.ProceduralOutputType);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public ProceduralOutputTypeHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// A map spec such as {:value__ 3} comes out as a ProceduralOutputType whose underlying value
    /// is 3, because reduce-kv applies the setter once for that single entry.
    /// </summary>
    public override object invoke(object f) {
        if (f is UnityEngine.ProceduralOutputType)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.ProceduralOutputType);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            // If constructor-vec returns a non-empty collection for this map, the hydrator throws
            // before any field is written.
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.ProceduralOutputType);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.ProceduralOutputType);
            }
            // The return value is whatever reduce-kv yields, which is the box returned by the last
            // setter call, or initial itself when the map is empty.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ProceduralOutputTypeValueSetter(ValueField), initial, f);
        }
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Factory for ProceduralOutputType hydrators. Each call returns a new hydrator bound to the enum's
/// "value__" field.
/// </summary>
[System.Serializable]
public class ProceduralOutputTypeHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static ProceduralOutputTypeHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.ProceduralOutputType);
    }

    public ProceduralOutputTypeHydratorFactory() {
    }

    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new ProceduralOutputTypeHydrator(valueField);
    }

    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }

}

/// <summary>
/// Setter step for UnityEngine.CollisionDetectionMode2D, which the matching hydrator uses as the
/// reduce-kv function.
/// </summary>
[System.Serializable]
public class CollisionDetectionMode2DValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    public object ValueField;

    static CollisionDetectionMode2DValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public CollisionDetectionMode2DValueSetter(object f) {
        ValueField = f;
    }

    /// <summary>
    /// A nil value is passed to SetValue as null without going through ChangeType. Every other
    /// value is converted to the field's type first.
    /// </summary>
    public override object invoke(object f,object n,object value) {
        object key = n;
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return f;
    }

    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Hydrator for UnityEngine.CollisionDetectionMode2D. Its dispatch order and error messages match
/// the other hydrators here.
/// </summary>
[System.Serializable]
public class CollisionDetectionMode2DHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    public object ValueField;

    static CollisionDetectionMode2DHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.CollisionDetectionMode2D);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public CollisionDetectionMode2DHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// An already-typed CollisionDetectionMode2D is returned before any Clojure predicate runs.
    /// </summary>
    public override object invoke(object f) {
        if (f is UnityEngine.CollisionDetectionMode2D)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.CollisionDetectionMode2D);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        // Only a spec that failed the vector test reaches this point, so a vector is never treated
        // as a map.
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.CollisionDetectionMode2D);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.CollisionDetectionMode2D);
            }
            // Once initial is set, the map's entries write into it through
            // CollisionDetectionMode2DValueSetter.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new CollisionDetectionMode2DValueSetter(ValueField), initial, f);
        }
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Zero-argument factory that pairs CollisionDetectionMode2D's "value__" FieldInfo with a new
/// hydrator.
/// </summary>
[System.Serializable]
public class CollisionDetectionMode2DHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static CollisionDetectionMode2DHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.CollisionDetectionMode2D);
    }

    public CollisionDetectionMode2DHydratorFactory() {
    }

    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new CollisionDetectionMode2DHydrator(valueField);
    }

    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }

}

/// <summary>
/// reduce-kv step for UnityEngine.EventModifiers. It sets the underlying number in the box from the
/// :value__ key.
/// </summary>
[System.Serializable]
public class EventModifiersValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    public object ValueField;

    static EventModifiersValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public EventModifiersValueSetter(object f) {
        ValueField = f;
    }

    public override object invoke(object f,object n,object value) {
        object key = n;
        // Because this is a plain field write, whatever number :value__ carries is stored as long
        // as it converts. For example, 6 is stored as 6 whether or not a named member has that
        // value.
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return f;
    }

    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Hydrator for UnityEngine.EventModifiers. It turns an enum value, an empty vector or a map into a
/// boxed EventModifiers.
/// </summary>
[System.Serializable]
public class EventModifiersHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    public object ValueField;

    static EventModifiersHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.EventModifiers);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public EventModifiersHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// For example, [] and {} both give default(EventModifiers), and {:value__ 2} gives underlying
    /// value 2.
    /// </summary>
    public override object invoke(object f) {
        if (f is UnityEngine.EventModifiers)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.EventModifiers);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.EventModifiers);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.EventModifiers);
            }
            // Keys other than :value__ in the map are ignored by EventModifiersValueSetter, so
            // they do not affect the result.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new EventModifiersValueSetter(ValueField), initial, f);
        }
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Factory that creates EventModifiersHydrator instances over the enum's "value__" field.
/// </summary>
[System.Serializable]
public class EventModifiersHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static EventModifiersHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.EventModifiers);
    }

    public EventModifiersHydratorFactory() {
    }

    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new EventModifiersHydrator(valueField);
    }

    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }

}

/// <summary>
/// Setter step for UnityEngine.CubemapFace, which CubemapFaceHydrator passes to reduce-kv.
/// </summary>
[System.Serializable]
public class CubemapFaceValueSetter : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    public object ValueField;

    static CubemapFaceValueSetter() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    public CubemapFaceValueSetter(object f) {
        ValueField = f;
    }

    /// <summary>
    /// This setter keeps no state besides the FieldInfo, so one instance could serve several
    /// reductions. The only thing it changes is the box passed in as f.
    /// </summary>
    public override object invoke(object f,object n,object value) {
        object key = n;
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return f;
    }

    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}

/// <summary>
/// Hydrator for UnityEngine.CubemapFace. It accepts the same three spec shapes as the other
/// hydrators here.
/// </summary>
[System.Serializable]
public class CubemapFaceHydrator : clojure.lang.AFunction {
    protected internal static clojure.lang.Var InstanceCheckVar;

    protected internal static object EnumType;

    protected internal static clojure.lang.Var VectorCheckVar;

    protected internal static clojure.lang.Var CountVar;

    protected internal static object ZeroArityA;

    protected internal static clojure.lang.Var MapCheckVar;

    protected internal static clojure.lang.Var ConstructorVecVar;

    protected internal static object ZeroArityB;

    protected internal static clojure.lang.Var ReduceKvVar;

    protected internal static clojure.lang.Keyword ElseKeyword;

    public object ValueField;

    static CubemapFaceHydrator() {
        InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
        EnumType = typeof(UnityEngine.CubemapFace);
        VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ZeroArityA = 0;
        MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
        ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
        ZeroArityB = 0;
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
        ElseKeyword = clojure.lang.RT.keyword((string)null, "else");
    }

    public CubemapFaceHydrator(object f) {
        ValueField = f;
    }

    /// <summary>
    /// If several checks could match, the first successful check wins: enum value first, then
    /// vector, then map.
    /// </summary>
    public override object invoke(object f) {
        if (f is UnityEngine.CubemapFace)
            return f;
        object isVector = ((clojure.lang.IFn)VectorCheckVar.getRawRoot()).invoke(f);
        if (isVector != null && !((isVector is bool) && !(bool)isVector)) {
            switch (clojure.lang.RT.count(f)) {
            case 0:
                return default(UnityEngine.CubemapFace);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }
        object isMap = ((clojure.lang.IFn)MapCheckVar.getRawRoot()).invoke(f);
        if (isMap != null && !((isMap is bool) && !(bool)isMap)) {
            object ctorVec = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(f);
            object initial;
            // A truthy constructor vector must be empty. For example, a result of [] gives the
            // default value, while [0] throws "Unsupported constructor arity".
            if (ctorVec != null && !((ctorVec is bool) && !(bool)ctorVec)) {
                switch (clojure.lang.RT.count(ctorVec)) {
                case 0:
                    initial = default(UnityEngine.CubemapFace);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            } else {
                initial = default(UnityEngine.CubemapFace);
            }
            // For example, {:value__ 4} gives a CubemapFace whose underlying value is 4.
            return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new CubemapFaceValueSetter(ValueField), initial, f);
        }
        if (ElseKeyword != null)
            throw new System.Exception("Unsupported hydration spec");
        return null;
    }

    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Factory for CubemapFace hydrators. Each call returns a new hydrator holding the enum's "value__"
/// FieldInfo.
/// </summary>
[System.Serializable]
public class CubemapFaceHydratorFactory : clojure.lang.AFunction {
    protected internal static clojure.lang.Var IdentityVar;

    protected internal static object EnumType;

    static CubemapFaceHydratorFactory() {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.CubemapFace);
    }

    public CubemapFaceHydratorFactory() {
    }

    /// <summary>
    /// This lookup depends on the enum keeping the CLR's "value__" instance field. The hydrator
    /// casts the result to FieldInfo when it uses it.
    /// </summary>
    public override object invoke() {
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new CubemapFaceHydrator(valueField);
    }

    public override bool HasArity(int f) {
        if (f != 0)
            return false;
        return true;
    }

}

/// <summary>
/// A reduce-kv setter of the same shape as the enum-specific ones. It is not tied to an enum type
/// and works with whatever "value__" FieldInfo it is given.
/// </summary>
[System.Serializable]
public class EnumValueFieldSetter2 : clojure.lang.AFunction {
    protected internal static clojure.lang.Keyword ValueKeyword;

    public object ValueField;

    static EnumValueFieldSetter2() {
        ValueKeyword = clojure.lang.RT.keyword((string)null, "value__");
    }

    /// <summary>
    /// The FieldInfo passed here fixes which field, and so which enum, every call writes into.
    /// </summary>
    public EnumValueFieldSetter2(object f) {
        ValueField = f;
    }

    /// <summary>
    /// For example, called with (boxed enum, :value__, 1), it converts 1 to the field's type,
    /// stores it, and returns the same box.
    /// </summary>
    public override object invoke(object f,object n,object value) {
        object key = n;
        if (key == (object)ValueKeyword) {
            ((System.Reflection.FieldInfo)ValueField).SetValue(f, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
        }
        return f;
    }

    /// <summary>
    /// Only a three-argument call is accepted, matching how reduce-kv calls its function.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 3)
            return false;
        return true;
    }

}
