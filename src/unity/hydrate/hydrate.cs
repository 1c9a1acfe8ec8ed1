/*
 * Builds Unity enum values and Unity structs from Clojure data. A factory looks up the target
 * type's public fields by reflection and hands them to a new hydrator. The hydrator passes a value
 * that is already of the target type straight through, and turns an empty vector into the type's
 * default value. For a map, it starts from the default and folds the entries with reduce-kv
 * through a setter function, which writes each recognized keyword's value into the matching field.
 * Setters return the same boxed target after every entry, so the writes accumulate, and
 * unrecognized keys are skipped; any other spec throws.
 */
using System;

using clojure.lang;

/// <summary>
/// Turns a hydration spec into a boxed iPhoneScreenOrientation, using the value__ field object
/// supplied by its factory for map specs; it is invoked with a single argument.
/// </summary>
[Serializable]
public class IPhoneScreenOrientationHydrator : AFunction
{
    /// <summary>
    /// FieldInfo for the enum's value__ field, kept as object and handed unchanged to the setter
    /// built for each map spec.
    /// </summary>
    public object ValueField;

    protected internal static Var InstanceVar;

    protected internal static object  IPhoneScreenOrientationType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    /// <summary>
    /// Used only as the test of the final branch in invoke, where it always counts as true.
    /// </summary>
    protected internal static Keyword ElseKeyword;

    /// <summary>
    /// Resolves each var and the keyword once for the class. invoke reads the vars' roots on every
    /// call, so a root redefined later is the one used.
    /// </summary>
    static IPhoneScreenOrientationHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        IPhoneScreenOrientationType = typeof(UnityEngine.iPhoneScreenOrientation);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public IPhoneScreenOrientationHydrator(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Checks the spec against four shapes in a fixed order: a value of the target type, a vector,
    /// a map, then anything else, which throws. A null spec is neither a vector nor a map, so it
    /// reaches the throw.
    /// </summary>
    public override  object invoke(object spec)
    {
        // An already-hydrated value is returned as the same boxed object, so hydrating this
        // method's own output gives that output back.
        if (spec is UnityEngine.iPhoneScreenOrientation)
            return spec;

        // Calls clojure.core/vector? through its current root. The result is tested with Clojure
        // truthiness: anything except null and false counts as true.
        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // Only an empty vector is accepted. [] yields the default value, which is zero for an
            // enum, while [1] or [:a :b] throws because no constructor with arguments is handled.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.iPhoneScreenOrientation);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            // The constructor-vec result decides the starting value. A truthy result must count
            // zero elements, and a null or false result also starts from the default.
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.iPhoneScreenOrientation);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.iPhoneScreenOrientation);

            // Folds every map entry into the default value with reduce-kv. The setter receives
            // (accumulator, key, value) and returns the accumulator, so each reflective write
            // lands in the same boxed value that is finally returned. A fresh setter carrying this
            // hydrator's field object is made per call.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new IPhoneScreenOrientationValueSetter(ValueField), initial, spec);
        }

        // A keyword is neither null nor a bool, so this test always passes, and any spec that is
        // not the target type, a vector or a map throws here.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// Reports one-argument calls as the only supported arity, matching the single invoke override.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Creates hydrators for iPhoneScreenOrientation. Each call performs the reflection lookup once and
/// captures the result in the new hydrator, so hydrating does not repeat it.
/// </summary>
[Serializable]
public class IPhoneScreenOrientationHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  IPhoneScreenOrientationType;

    static IPhoneScreenOrientationHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        IPhoneScreenOrientationType = typeof(UnityEngine.iPhoneScreenOrientation);
    }

    public IPhoneScreenOrientationHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // Passes the type through clojure.core/identity and asks it for value__, the instance
        // field in which every .NET enum stores its number. Type.GetField returns null when no
        // public field has the name.
        object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(IPhoneScreenOrientationType))).GetField("value__");
        return new IPhoneScreenOrientationHydrator(valueField);
    }



    /// <summary>
    /// Only the zero-argument call is supported.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// A reduce-kv step function. Given a target, a key and a value, it writes the value into the
/// target's value__ field when the key is :value__, and returns the target either way.
/// </summary>
[Serializable]
public class IPhoneScreenOrientationFieldSetter : AFunction
{
    public object ValueField;

    /// <summary>
    /// Keywords with the same name are interned, so the reference comparison in invoke matches any
    /// :value__ keyword, whether it comes from the reader or from RT.keyword.
    /// </summary>
    protected internal static Keyword ValueKey;

    static IPhoneScreenOrientationFieldSetter()
    {
        
        ValueKey = RT.keyword(null, "value__");
    }

    public IPhoneScreenOrientationFieldSetter(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Keys that do not match, including other keywords and non-keyword keys, fall through and
    /// leave the target untouched.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        // Switching on the key's hash picks out the one candidate cheaply. The reference check
        // below confirms it, so a different key that happens to share the hash is still ignored.
        switch (Util.hash(key))
        {
        case 847938644:
            // Convert.ChangeType turns the incoming number into the field's own type before the
            // reflective write into the boxed target; for example, a long 2 becomes an int 2 when
            // the field is int. A null value is passed on without conversion.
            if (key == (object)ValueKey)
                ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
            break;
        }
        // Returning the target keeps it as reduce-kv's accumulator for the next entry.
        return target;
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}

/// <summary>
/// Applies the same spec handling to UnityEngine.ScreenOrientation, with ValueField holding that
/// enum's value__ field object from its factory.
/// </summary>
[Serializable]
public class ScreenOrientationHydrator : AFunction
{
    public object ValueField;

    protected internal static Var InstanceVar;

    protected internal static object  ScreenOrientationType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    protected internal static Keyword ElseKeyword;

    static ScreenOrientationHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        ScreenOrientationType = typeof(UnityEngine.ScreenOrientation);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public ScreenOrientationHydrator(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Branches in the order instance, vector, map, else; the rules for each shape follow.
    /// </summary>
    public override  object invoke(object spec)
    {
        // A boxed ScreenOrientation is handed back unchanged.
        if (spec is UnityEngine.ScreenOrientation)
            return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // An empty vector gives default(ScreenOrientation), the enum's zero value; any element
            // count above zero throws.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.ScreenOrientation);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            // Only zero constructor arguments are allowed. A null or false constructor-vec result
            // is treated the same way and starts the fold from the default.
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.ScreenOrientation);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.ScreenOrientation);

            // reduce-kv calls the setter once per map entry. Entries whose keys the setter does
            // not recognize leave the value as it was.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new IPhoneScreenOrientationFieldSetter(ValueField), initial, spec);
        }

        // Always truthy, so a spec that matched none of the earlier shapes throws.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// One-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Builds a ScreenOrientationHydrator that holds the FieldInfo for ScreenOrientation's value__
/// field.
/// </summary>
[Serializable]
public class ScreenOrientationHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  ScreenOrientationType;

    static ScreenOrientationHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        ScreenOrientationType = typeof(UnityEngine.ScreenOrientation);
    }

    public ScreenOrientationHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // The lookup runs on each invoke, so every hydrator gets its own reference to the same
        // field.
        object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(ScreenOrientationType))).GetField("value__");
        return new ScreenOrientationHydrator(valueField);
    }



    /// <summary>
    /// Zero-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Writes a :value__ entry into the value__ field of a boxed enum target, then returns the target.
/// </summary>
[Serializable]
public class ScreenOrientationFieldSetter : AFunction
{
    public object ValueField;

    protected internal static Keyword ValueKey;

    static ScreenOrientationFieldSetter()
    {
        
        ValueKey = RT.keyword(null, "value__");
    }

    public ScreenOrientationFieldSetter(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Takes its arguments in reduce-kv's order: accumulator, key, value.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        switch (Util.hash(key))
        {
        // :value__ is the only recognized key. Hashing first and then comparing references keeps
        // unequal keys out.
        case 847938644:
            // The value is converted to the field's type before the write; a null value skips
            // conversion.
            if (key == (object)ValueKey)
                ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
            break;
        }
        // The same target object comes back so that later entries write into it too.
        return target;
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}

/// <summary>
/// Hydrates UnityEngine.FFTWindow with the same four-way dispatch, holding the value__ field object
/// from its factory.
/// </summary>
[Serializable]
public class FftWindowHydrator : AFunction
{
    public object ValueField;

    protected internal static Var InstanceVar;

    protected internal static object  FftWindowType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    protected internal static Keyword ElseKeyword;

    static FftWindowHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        FftWindowType = typeof(UnityEngine.FFTWindow);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public FftWindowHydrator(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Accepts a boxed FFTWindow, an empty vector or a map; every other spec throws.
    /// </summary>
    public override  object invoke(object spec)
    {
        // An existing FFTWindow is returned as is.
        if (spec is UnityEngine.FFTWindow)
            return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // [] gives the zero-valued FFTWindow; a non-empty vector throws.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.FFTWindow);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            // A truthy constructor-vec result with one or more elements throws; otherwise the fold
            // starts from the default.
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.FFTWindow);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.FFTWindow);

            // Starts from the default and folds the map with reduce-kv. The setter receives this
            // hydrator's ValueField and returns the same boxed value after each entry.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new ScreenOrientationFieldSetter(ValueField), initial, spec);
        }

        // Always truthy, so reaching this point throws.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// One-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Each zero-argument call yields a new FftWindowHydrator.
/// </summary>
[Serializable]
public class FftWindowHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  FftWindowType;

    static FftWindowHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        FftWindowType = typeof(UnityEngine.FFTWindow);
    }

    public FftWindowHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // Fetches FFTWindow's value__ field through identity and hands it to the new hydrator.
        object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(FftWindowType))).GetField("value__");
        return new FftWindowHydrator(valueField);
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Setter for a value__ field, using the same key test and number conversion as the other value__
/// setters.
/// </summary>
[Serializable]
public class NetworkStateSyncFieldSetter : AFunction
{
    public object ValueField;

    protected internal static Keyword ValueKey;

    static NetworkStateSyncFieldSetter()
    {
        
        ValueKey = RT.keyword(null, "value__");
    }

    public NetworkStateSyncFieldSetter(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Keys other than :value__ leave the target unchanged and are not reported.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        switch (Util.hash(key))
        {
        case 847938644:
            // The hash case narrows the match and the reference comparison confirms it before the
            // converted value is written.
            if (key == (object)ValueKey)
                ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
            break;
        }
        // Hands the target back as the reduce-kv accumulator.
        return target;
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}

/// <summary>
/// Hydrates UnityEngine.NetworkStateSynchronization from a spec, holding that enum's value__ field
/// object.
/// </summary>
[Serializable]
public class NetworkStateSyncHydrator : AFunction
{
    public object ValueField;

    protected internal static Var InstanceVar;

    protected internal static object  NetworkStateSynchronizationType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    protected internal static Keyword ElseKeyword;

    static NetworkStateSyncHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        NetworkStateSynchronizationType = typeof(UnityEngine.NetworkStateSynchronization);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public NetworkStateSyncHydrator(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Tries an existing value, then a vector, then a map; a spec of any other shape throws.
    /// </summary>
    public override  object invoke(object spec)
    {
        // A boxed NetworkStateSynchronization passes straight through.
        if (spec is UnityEngine.NetworkStateSynchronization)
            return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // Only [] is supported, and it yields the enum's zero value.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.NetworkStateSynchronization);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            // A non-empty constructor-vec result throws; null, false or an empty result leaves the
            // default as the starting value.
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.NetworkStateSynchronization);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.NetworkStateSynchronization);

            // Each map entry goes through a fresh NetworkStateSyncFieldSetter, which writes into
            // the single boxed default and returns it.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new NetworkStateSyncFieldSetter(ValueField), initial, spec);
        }

        // A keyword is always truthy, so this branch always throws.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// One-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Creates a NetworkStateSyncHydrator per zero-argument call.
/// </summary>
[Serializable]
public class NetworkStateSyncHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  NetworkStateSynchronizationType;

    static NetworkStateSyncHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        NetworkStateSynchronizationType = typeof(UnityEngine.NetworkStateSynchronization);
    }

    public NetworkStateSyncHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // Looks up the value__ field once here, so the hydrator can reuse it for every map it
        // hydrates.
        object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(NetworkStateSynchronizationType))).GetField("value__");
        return new NetworkStateSyncHydrator(valueField);
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Writes :force, :target-velocity and :free-spin entries into the matching fields of a boxed
/// JointMotor; any other key leaves the target unchanged.
/// </summary>
[Serializable]
public class JointMotorFieldSetter : AFunction
{
    /// <summary>
    /// FieldInfo objects from the factory, stored as object and cast at each write.
    /// </summary>
    public object ForceField;

    public object TargetVelocityField;

    public object FreeSpinField;

    /// <summary>
    /// Interned keywords, so the reference comparisons in invoke match every keyword of the same
    /// name.
    /// </summary>
    protected internal static Keyword FreeSpinKey;

    protected internal static Keyword ForceKey;

    protected internal static Keyword TargetVelocityKey;

    static JointMotorFieldSetter()
    {
        
        FreeSpinKey = RT.keyword(null, "free-spin");
        ForceKey = RT.keyword(null, "force");
        TargetVelocityKey = RT.keyword(null, "target-velocity");
    }

    public JointMotorFieldSetter(object forceField, object targetVelocityField, object freeSpinField)
    {
        
        this.ForceField = forceField;
        this.TargetVelocityField = targetVelocityField;
        this.FreeSpinField = freeSpinField;
    }



    /// <summary>
    /// Values are written without conversion, so each value must already fit its field's type, or
    /// the reflective write throws.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        // Shift binds tighter than &, so this is (hash >> 4) & 3, which uses bits 4 and 5 of the
        // hash as a bucket from 0 to 3, even for negative hashes. For example, a hash of 53
        // (binary 110101) gives 53 >> 4 = 3, and 3 & 3 = 3. Each case then checks its one keyword
        // by reference.
        switch (Util.hash(key) >> 4 & 3)
        {
        case 0:
            if (key == (object)FreeSpinKey)
                ((System.Reflection.FieldInfo)FreeSpinField).SetValue(target, value);
            break;
        // There is no case for bucket 1, so keys that land there fall through untouched.
        case 2:
            if (key == (object)ForceKey)
                ((System.Reflection.FieldInfo)ForceField).SetValue(target, value);
            break;
        case 3:
            if (key == (object)TargetVelocityKey)
                ((System.Reflection.FieldInfo)TargetVelocityField).SetValue(target, value);
            break;
        }
        // Returns the same boxed struct so that writes from earlier entries are kept.
        return target;
    }



    /// <summary>
    /// Three arguments, matching reduce-kv's step function.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}

/// <summary>
/// Hydrates a JointMotor struct. The default value has every field zero or false, and a map then
/// overwrites only the fields its keys name.
/// </summary>
[Serializable]
public class JointMotorHydrator : AFunction
{
    /// <summary>
    /// The three field objects are passed unchanged into each setter this hydrator creates.
    /// </summary>
    public object ForceField;

    public object TargetVelocityField;

    public object FreeSpinField;

    protected internal static Var InstanceVar;

    protected internal static object  JointMotorType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    protected internal static Keyword ElseKeyword;

    static JointMotorHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        JointMotorType = typeof(UnityEngine.JointMotor);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public JointMotorHydrator(object forceField, object targetVelocityField, object freeSpinField)
    {
        
        this.ForceField = forceField;
        this.TargetVelocityField = targetVelocityField;
        this.FreeSpinField = freeSpinField;
    }



    /// <summary>
    /// Uses the same shape order as the enum hydrators: instance, vector, map, else.
    /// </summary>
    public override  object invoke(object spec)
    {
        // A boxed JointMotor is returned unchanged.
        if (spec is UnityEngine.JointMotor)
            return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // [] yields a JointMotor with every field at its zero value; a vector with elements
            // throws.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.JointMotor);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            // Only a falsy or zero-length constructor-vec result is accepted, and either way the
            // fold begins at the default struct.
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.JointMotor);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.JointMotor);

            // For example, {:force 10.0 :free-spin true} starts from the default, sets force and
            // then freeSpin in the same box, and returns it with targetVelocity still zero.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new JointMotorFieldSetter(ForceField, TargetVelocityField, FreeSpinField), initial, spec);
        }

        // Always truthy, so other specs throw.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// One-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Builds a JointMotorHydrator whose field objects are resolved once per call.
/// </summary>
[Serializable]
public class JointMotorHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  JointMotorType;

    static JointMotorHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        JointMotorType = typeof(UnityEngine.JointMotor);
    }

    public JointMotorHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // Looks up the three public fields by name. The lookups run in a different order from the
        // constructor's parameters, and the call below passes them in constructor order: force,
        // target velocity, free spin.
        object targetVelocityField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(JointMotorType))).GetField("targetVelocity");
        object forceField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(JointMotorType))).GetField("force");
        object freeSpinField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(JointMotorType))).GetField("freeSpin");
        return new JointMotorHydrator(forceField, targetVelocityField, freeSpinField);
    }



    /// <summary>
    /// Zero-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Writes a converted :value__ entry into a boxed TextureFormat, or whatever target the given field
/// belongs to, and returns the target.
/// </summary>
[Serializable]
public class TextureFormatFieldSetter : AFunction
{
    public object ValueField;

    protected internal static Keyword ValueKey;

    static TextureFormatFieldSetter()
    {
        
        ValueKey = RT.keyword(null, "value__");
    }

    public TextureFormatFieldSetter(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Arguments arrive as accumulator, key, value, and the accumulator is always the return value.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        switch (Util.hash(key))
        {
        case 847938644:
            // The reference check confirms the hash match. Convert.ChangeType then adapts the
            // number to the field's type before it is written.
            if (key == (object)ValueKey)
                ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
            break;
        }
        // Unmatched keys end here with the target unchanged.
        return target;
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}

/// <summary>
/// Hydrates UnityEngine.TextureFormat from a spec, holding the value__ field object from its
/// factory.
/// </summary>
[Serializable]
public class TextureFormatHydrator : AFunction
{
    public object ValueField;

    protected internal static Var InstanceVar;

    protected internal static object  TextureFormatType;

    protected internal static Var VectorPredicateVar;

    protected internal static Var CountVar;

    protected internal static object  ZeroCount;

    protected internal static Var MapPredicateVar;

    protected internal static Var ConstructorVecVar;

    protected internal static object  ZeroArity;

    protected internal static Var ReduceKvVar;

    protected internal static Keyword ElseKeyword;

    static TextureFormatHydrator()
    {
        
        InstanceVar = RT.var("clojure.core", "instance?");
        TextureFormatType = typeof(UnityEngine.TextureFormat);
        VectorPredicateVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroCount = 0;
        MapPredicateVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroArity = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    public TextureFormatHydrator(object valueField)
    {
        
        this.ValueField = valueField;
    }



    /// <summary>
    /// Dispatches on the spec's shape; anything other than a TextureFormat, a vector or a map
    /// throws.
    /// </summary>
    public override  object invoke(object spec)
    {
        // A boxed TextureFormat is returned as is.
        if (spec is UnityEngine.TextureFormat)
            return spec;

        object isVector = ((IFn)(VectorPredicateVar.getRawRoot())).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // [] gives the zero-valued TextureFormat, and any non-empty vector throws.
            switch (RT.count(spec))
            {
            case 0:
                return default(UnityEngine.TextureFormat);
            default:
                throw new Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)(MapPredicateVar.getRawRoot())).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(spec);
            object initial;
            // A truthy constructor-vec result must be empty; otherwise the call throws before any
            // field is written.
            if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
            {
                switch (RT.count(constructorArgs))
                {
                case 0:
                    initial = default(UnityEngine.TextureFormat);
                    break;
                default:
                    throw new Exception("Unsupported constructor arity");
                }
            }
            else
                initial = default(UnityEngine.TextureFormat);

            // Folds the map into one boxed default through a fresh TextureFormatFieldSetter; keys
            // other than :value__ are skipped.
            return ((IFn)(ReduceKvVar.getRawRoot())).invoke(new TextureFormatFieldSetter(ValueField), initial, spec);
        }

        // A keyword always counts as true, so this branch always throws.
        object elseTest = ElseKeyword;
        if (elseTest != null && (!(elseTest is bool) || (bool)elseTest))
            throw new Exception("Unsupported hydration spec");
        return null;
    }



    /// <summary>
    /// One-argument calls only.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Each zero-argument call yields a new TextureFormatHydrator.
/// </summary>
[Serializable]
public class TextureFormatHydratorFactory : AFunction
{
    protected internal static Var IdentityVar;

    protected internal static object  TextureFormatType;

    static TextureFormatHydratorFactory()
    {
        
        IdentityVar = RT.var("clojure.core", "identity");
        TextureFormatType = typeof(UnityEngine.TextureFormat);
    }

    public TextureFormatHydratorFactory()
    {
        
    }

    public override  object invoke()
    {
        // Resolves TextureFormat's value__ field through identity and stores it in the hydrator.
        object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot())).invoke(TextureFormatType))).GetField("value__");
        return new TextureFormatHydrator(valueField);
    }



    public override  bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Writes :width, :refresh-rate and :height entries into the given field objects of a target, then
/// returns the target; other keys are ignored.
/// </summary>
[Serializable]
public class ResolutionFieldSetter : AFunction
{
    /// <summary>
    /// FieldInfo objects passed to the constructor, stored as object and cast at each write.
    /// </summary>
    public object WidthField;

    public object RefreshRateField;

    public object HeightField;

    protected internal static Keyword WidthKey;

    protected internal static Keyword RefreshRateKey;

    protected internal static Keyword HeightKey;

    static ResolutionFieldSetter()
    {
        
        WidthKey = RT.keyword(null, "width");
        RefreshRateKey = RT.keyword(null, "refresh-rate");
        HeightKey = RT.keyword(null, "height");
    }

    public ResolutionFieldSetter(object widthField, object refreshRateField, object heightField)
    {
        
        this.WidthField = widthField;
        this.RefreshRateField = refreshRateField;
        this.HeightField = heightField;
    }



    /// <summary>
    /// Values go in unconverted, so each must already fit the type of the field it targets.
    /// </summary>
    public override  object invoke(object target, object key, object value)
    {
        // The bucket is (hash >> 4) & 3, a number from 0 to 3. There is no case for bucket 2, so
        // keys that land there leave the target unchanged.
        switch (Util.hash(key) >> 4 & 3)
        {
        case 0:
            if (key == (object)WidthKey)
                ((System.Reflection.FieldInfo)WidthField).SetValue(target, value);
            break;
        case 1:
            if (key == (object)RefreshRateKey)
                ((System.Reflection.FieldInfo)RefreshRateField).SetValue(target, value);
            break;
        case 3:
            if (key == (object)HeightKey)
                ((System.Reflection.FieldInfo)HeightField).SetValue(target, value);
            break;
        }
        // Returning the target lets reduce-kv pass it to the next entry.
        return target;
    }



    /// <summary>
    /// Three arguments, matching reduce-kv's step function.
    /// </summary>
    public override  bool HasArity(int arity)
    {
        if (arity != 3)
            return false;
        return true;
    }
}
