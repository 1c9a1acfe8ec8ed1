/*
 * Converts Clojure data into Unity values (AnimatorCullingMode, HideFlags, HumanLimit and Ray),
 * and supplies a field setter for Rect. Each factory looks up reflection FieldInfo handles once
 * and passes them to a hydrator. A hydrator accepts three kinds of spec: a value that already has
 * the target type, a vector of constructor arguments, or a map. For a map it builds a starting
 * value and then runs clojure.core/reduce-kv with a setter function, which writes each recognised
 * key into the boxed value through reflection. Apart from those FieldInfo handles, setters and
 * hydrators share no mutable state, and every Var root is read again on each call.
 */
using clojure.lang;
using System.Reflection;

[System.Serializable]
public class DefaultInstanceFactory : AFunction
{
    /// <summary>
    /// Builds a new DefaultInstance on every call; nothing is cached between calls.
    /// </summary>
    public override object invoke()
    {
        return new DefaultInstance();
    }

    /// <summary>
    /// Only the zero-argument call is accepted, which matches the single invoke() override.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step function for the AnimatorCullingMode value: it receives (accumulator, key, value)
/// and writes the enum's underlying value field when the key matches.
/// </summary>
[System.Serializable]
public class CullingModeValueSetter : AFunction
{
    /// <summary>
    /// RT.keyword interns keywords, so a :value__ keyword read from a spec is the same object as
    /// this one, and the reference comparison below works.
    /// </summary>
    protected internal static readonly global::clojure.lang.Keyword ValueKey = RT.keyword(null, "value__");
    public object ValueField;

    public CullingModeValueSetter(object valueField)
    {
        this.ValueField = valueField;
    }

    public override object invoke(object target, object key, object value)
    {
        // The hash switch only narrows the candidates; the reference check inside the case
        // decides. Any other key falls through, and the target comes back unchanged.
        switch (clojure.lang.Util.hash(key))
        {
        case 847938644:
            // Clojure integer literals arrive as Int64, so Convert.ChangeType converts them to the
            // field's integral type before SetValue. For example, {:value__ 2} stores 2 converted
            // to that type, and a nil value is passed through as null.
            if (key == (object)ValueKey)
            {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
            }
            break;
        }

        // FieldInfo.SetValue on a boxed struct or enum changes that box. Returning the same box
        // lets reduce-kv pass the updated value on to the next entry.
        return target;
    }

    public override bool HasArity(int arity)
    {
        // Arity 3 matches the (accumulator, key, value) shape that reduce-kv uses to call its
        // function.
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// One-argument function that turns a spec into a boxed AnimatorCullingMode. It uses the FieldInfo
/// from its factory to build a new setter for each map spec.
/// </summary>
[System.Serializable]
public class CullingModeHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstanceVar = RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.AnimatorCullingMode);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ConstructorZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    public object ValueField;

    public CullingModeHydrator(object valueField)
    {
        this.ValueField = valueField;
    }

    /// <summary>
    /// Uses Clojure truthiness: only null and boolean false count as false, so 0 and empty
    /// collections count as true.
    /// </summary>
    private static bool IsTruthy(object value)
    {
        return value != null && !(value is bool && !(bool)value);
    }

    public override object invoke(object spec)
    {
        // A value that already has the target type is returned as is, so hydrating twice gives the
        // same result.
        if (spec is global::UnityEngine.AnimatorCullingMode)
        {
            return spec;
        }

        // For a vector spec, the vector itself is the constructor argument list. Only the empty
        // vector is supported: [] gives the enum's zero value, and [1] throws.
        if (IsTruthy(((global::clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec)))
        {
            switch (global::clojure.lang.RT.count(spec))
            {
            case 0:
                return (object)default(global::UnityEngine.AnimatorCullingMode);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }

        // For a map spec, the constructor-vec result sets the starting value. A nil or false
        // result means the zero value is used.
        if (IsTruthy(((global::clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec)))
        {
            object constructorArgs = ((global::clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            object initial;

            if (IsTruthy(constructorArgs))
            {
                // A truthy argument list with any elements throws before any key is applied, even
                // if the map also holds settable keys.
                switch (global::clojure.lang.RT.count(constructorArgs))
                {
                case 0:
                    initial = (object)default(global::UnityEngine.AnimatorCullingMode);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = (object)default(global::UnityEngine.AnimatorCullingMode);
            }

            // reduce-kv walks every entry of the spec map, starting from the initial box. Entries
            // the setter does not recognise leave the value unchanged, so extra keys are ignored
            // rather than reported.
            return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new CullingModeValueSetter(ValueField), initial, spec);
        }

        // A spec that is not a target-type value, a vector or a map (for example a keyword or a
        // number) throws here.
        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Zero-argument function that resolves the enum's value field and wraps it in a new
/// CullingModeHydrator.
/// </summary>
[System.Serializable]
public class CullingModeHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.AnimatorCullingMode);

    public override object invoke()
    {
        // clojure.core/identity returns TargetType unchanged, and the result is cast back to Type.
        // value__ is the instance field that .NET enums use to hold their underlying number.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("value__");

        return new CullingModeHydrator(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step function for HumanLimit that copies five keys into their matching fields on the
/// boxed target. Values are stored without conversion, unlike the enum setters, so each one must
/// already fit its field's type.
/// </summary>
[System.Serializable]
public class HumanLimitFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword CenterKey = RT.keyword(null, "center");
    protected internal static readonly global::clojure.lang.Keyword MinKey = RT.keyword(null, "min");
    protected internal static readonly global::clojure.lang.Keyword AxisLengthKey = RT.keyword(null, "axis-length");
    protected internal static readonly global::clojure.lang.Keyword MaxKey = RT.keyword(null, "max");
    protected internal static readonly global::clojure.lang.Keyword UseDefaultValuesKey = RT.keyword(null, "use-default-values");
    public object CenterField;
    public object MinField;
    public object UseDefaultValuesField;
    public object AxisLengthField;
    public object MaxField;

    public HumanLimitFieldSetter(object centerField, object minField, object useDefaultValuesField, object axisLengthField, object maxField)
    {
        this.CenterField = centerField;
        this.MinField = minField;
        this.UseDefaultValuesField = useDefaultValuesField;
        this.AxisLengthField = axisLengthField;
        this.MaxField = maxField;
    }

    public override object invoke(object target, object key, object value)
    {
        // The low three bits of the key's hash pick a case. For example, a hash ending in binary
        // 011 reaches case 3 and is accepted only if it is the :axis-length keyword itself. Cases
        // 1, 5 and 7 hold no key, so keys landing there leave the target unchanged.
        switch (clojure.lang.Util.hash(key) >> 0 & 7)
        {
        case 0:
            // Two keywords can share the same low bits, so the reference check stops the wrong
            // field from being written.
            if (key == (object)CenterKey)
            {
                ((FieldInfo)CenterField).SetValue(target, value);
            }
            break;
        case 2:
            if (key == (object)MinKey)
            {
                ((FieldInfo)MinField).SetValue(target, value);
            }
            break;
        case 3:
            if (key == (object)AxisLengthKey)
            {
                ((FieldInfo)AxisLengthField).SetValue(target, value);
            }
            break;
        case 4:
            if (key == (object)MaxKey)
            {
                ((FieldInfo)MaxField).SetValue(target, value);
            }
            break;
        case 6:
            if (key == (object)UseDefaultValuesKey)
            {
                ((FieldInfo)UseDefaultValuesField).SetValue(target, value);
            }
            break;
        }

        // The same boxed HumanLimit is returned so that later map entries build on the fields
        // already set.
        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Hydrates UnityEngine.HumanLimit using the same three spec paths as the enum hydrators. Only
/// zero-argument construction is supported, so every field comes from map keys.
/// </summary>
[System.Serializable]
public class HumanLimitHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstanceVar = RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.HumanLimit);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ConstructorZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    /// <summary>
    /// These five FieldInfo handles come from the factory and are passed to each setter in the
    /// constructor's parameter order.
    /// </summary>
    public object CenterField;
    public object MinField;
    public object UseDefaultValuesField;
    public object AxisLengthField;
    public object MaxField;

    public HumanLimitHydrator(object centerField, object minField, object useDefaultValuesField, object axisLengthField, object maxField)
    {
        this.CenterField = centerField;
        this.MinField = minField;
        this.UseDefaultValuesField = useDefaultValuesField;
        this.AxisLengthField = axisLengthField;
        this.MaxField = maxField;
    }

    private static bool IsTruthy(object value)
    {
        return value != null && !(value is bool && !(bool)value);
    }

    public override object invoke(object spec)
    {
        if (spec is global::UnityEngine.HumanLimit)
        {
            return spec;
        }

        if (IsTruthy(((global::clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec)))
        {
            switch (global::clojure.lang.RT.count(spec))
            {
            case 0:
                // [] gives default(HumanLimit), which has every field zeroed; a non-empty vector
                // throws.
                return (object)default(global::UnityEngine.HumanLimit);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }

        if (IsTruthy(((global::clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec)))
        {
            object constructorArgs = ((global::clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            object initial;

            // A non-empty constructor-vec result throws here, so a map can only set fields, not
            // choose constructor arguments.
            if (IsTruthy(constructorArgs))
            {
                switch (global::clojure.lang.RT.count(constructorArgs))
                {
                case 0:
                    initial = (object)default(global::UnityEngine.HumanLimit);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = (object)default(global::UnityEngine.HumanLimit);
            }

            // Each map spec gets a new setter, but all setters share the same FieldInfo objects.
            // The argument order must match HumanLimitFieldSetter's constructor: center, min,
            // useDefaultValues, axisLength, max.
            return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new HumanLimitFieldSetter(CenterField, MinField, UseDefaultValuesField, AxisLengthField, MaxField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1) return false;
        return true;
    }
}

[System.Serializable]
public class HumanLimitHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.HumanLimit);

    /// <summary>
    /// Looks up all five fields each time the factory runs, not each time a spec is hydrated. The
    /// hydrator returned here reuses the lookups for every spec.
    /// </summary>
    public override object invoke()
    {
        object useDefaultValuesField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("useDefaultValues");
        object minField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("min");
        object maxField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("max");
        object centerField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("center");
        object axisLengthField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("axisLength");

        // The lookups happen in a different order from the constructor's parameters. Every
        // parameter is typed object, so swapping two arguments would still compile but would write
        // the wrong field.
        return new HumanLimitHydrator(centerField, minField, useDefaultValuesField, axisLengthField, maxField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step function for Ray that writes :origin and :direction straight into the boxed
/// struct's fields.
/// </summary>
[System.Serializable]
public class RayFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword OriginKey = RT.keyword(null, "origin");
    protected internal static readonly global::clojure.lang.Keyword DirectionKey = RT.keyword(null, "direction");
    public object OriginField;
    public object DirectionField;

    public RayFieldSetter(object originField, object directionField)
    {
        this.OriginField = originField;
        this.DirectionField = directionField;
    }

    public override object invoke(object target, object key, object value)
    {
        // Masking with 1 splits keys by hash parity. For example, an even hash reaches case 0,
        // where only the :origin keyword is accepted.
        switch (clojure.lang.Util.hash(key) >> 0 & 1)
        {
        case 0:
            if (key == (object)OriginKey)
            {
                ((FieldInfo)OriginField).SetValue(target, value);
            }
            break;
        case 1:
            if (key == (object)DirectionKey)
            {
                ((FieldInfo)DirectionField).SetValue(target, value);
            }
            break;
        }

        // The updated box is returned so that reduce-kv passes it to the next entry.
        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Hydrates UnityEngine.Ray. Unlike the other hydrators here, it supports a two-argument
/// constructor, and one Construct helper serves both the vector path and the map path.
/// </summary>
[System.Serializable]
public class RayHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstanceVar = RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.Ray);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = (object)0;
    protected internal static readonly object TwoArity = (object)2;
    protected internal static readonly global::clojure.lang.Var NthVar = RT.var("clojure.core", "nth");
    protected internal static readonly object FirstIndex = (object)0L;
    protected internal static readonly object SecondIndex = (object)1L;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ConstructorZeroArity = (object)0;
    protected internal static readonly object ConstructorTwoArity = (object)2;
    protected internal static readonly object ConstructorFirstIndex = (object)0L;
    protected internal static readonly object ConstructorSecondIndex = (object)1L;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    public object OriginField;
    public object DirectionField;

    public RayHydrator(object originField, object directionField)
    {
        this.OriginField = originField;
        this.DirectionField = directionField;
    }

    private static bool IsTruthy(object value)
    {
        return value != null && !(value is bool && !(bool)value);
    }

    /// <summary>
    /// Builds a Ray from an argument list: an empty list gives the default Ray, two elements become
    /// (origin, direction), and any other count throws.
    /// </summary>
    private static object Construct(object args)
    {
        switch (global::clojure.lang.RT.count(args))
        {
        case 0:
            return (object)default(global::UnityEngine.Ray);
        case 2:
            // RT.nth falls back to null only when the index is out of range; the count of 2 was
            // already checked, so both lookups find an element.
            object origin = global::clojure.lang.RT.nth(args, RT.intCast(0L), null);
            object direction = global::clojure.lang.RT.nth(args, RT.intCast(1L), null);
            // These casts unbox the arguments, so each one must already be a boxed Vector3. A
            // vector holding plain numbers, such as [[0 0 0] [0 0 1]], fails the cast instead of
            // being converted.
            return (object)new global::UnityEngine.Ray((global::UnityEngine.Vector3)origin, (global::UnityEngine.Vector3)direction);
        default:
            throw new System.Exception("Unsupported constructor arity");
        }
    }

    public override object invoke(object spec)
    {
        if (spec is global::UnityEngine.Ray)
        {
            return spec;
        }

        if (IsTruthy(((global::clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec)))
        {
            // For a vector spec, the vector is used directly as the constructor argument list, for
            // example [origin direction].
            return Construct(spec);
        }

        if (IsTruthy(((global::clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec)))
        {
            object constructorArgs = ((global::clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            object initial;

            if (IsTruthy(constructorArgs))
            {
                // A truthy constructor-vec result builds the starting Ray, and map keys can then
                // overwrite origin or direction field by field.
                initial = Construct(constructorArgs);
            }
            else
            {
                initial = (object)default(global::UnityEngine.Ray);
            }

            // A new setter is created for each map spec, holding the origin and direction fields
            // in the order its constructor expects.
            return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new RayFieldSetter(OriginField, DirectionField), initial, spec);
        }

        // Any spec that is not a Ray, a vector or a map throws here.
        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Zero-argument function that resolves Ray's origin and direction fields once and returns a
/// RayHydrator that uses them.
/// </summary>
[System.Serializable]
public class RayHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.Ray);

    public override object invoke()
    {
        object originField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("origin");
        object directionField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("direction");

        return new RayHydrator(originField, directionField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step function for HideFlags, working in the same way as the AnimatorCullingMode
/// setter. It converts the value to the type of the enum's underlying field before writing it.
/// </summary>
[System.Serializable]
public class HideFlagsValueSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword ValueKey = RT.keyword(null, "value__");
    public object ValueField;

    public HideFlagsValueSetter(object valueField)
    {
        this.ValueField = valueField;
    }

    public override object invoke(object target, object key, object value)
    {
        switch (clojure.lang.Util.hash(key))
        {
        // This case is only a first filter on the hash; the keyword reference check below decides
        // whether the field is written.
        case 847938644:
            if (key == (object)ValueKey)
            {
                ((FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
            }
            break;
        }

        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3) return false;
        return true;
    }
}

/// <summary>
/// Turns a spec into a boxed HideFlags value using the same three paths as the AnimatorCullingMode
/// hydrator: pass-through, empty vector, or map.
/// </summary>
[System.Serializable]
public class HideFlagsHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstanceVar = RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.HideFlags);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ConstructorZeroArity = (object)0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    public object ValueField;

    public HideFlagsHydrator(object valueField)
    {
        this.ValueField = valueField;
    }

    private static bool IsTruthy(object value)
    {
        return value != null && !(value is bool && !(bool)value);
    }

    public override object invoke(object spec)
    {
        if (spec is global::UnityEngine.HideFlags)
        {
            return spec;
        }

        // Only an empty vector is accepted, and it gives the zero HideFlags value. A vector with
        // any elements throws.
        if (IsTruthy(((global::clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec)))
        {
            switch (global::clojure.lang.RT.count(spec))
            {
            case 0:
                return (object)default(global::UnityEngine.HideFlags);
            default:
                throw new System.Exception("Unsupported constructor arity");
            }
        }

        if (IsTruthy(((global::clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec)))
        {
            object constructorArgs = ((global::clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            object initial;

            // A nil or false constructor-vec result and an empty one both start from the zero
            // value; any non-empty list throws.
            if (IsTruthy(constructorArgs))
            {
                switch (global::clojure.lang.RT.count(constructorArgs))
                {
                case 0:
                    initial = (object)default(global::UnityEngine.HideFlags);
                    break;
                default:
                    throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = (object)default(global::UnityEngine.HideFlags);
            }

            // reduce-kv applies every map entry to the starting box in turn, and only the value__
            // key changes it.
            return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new HideFlagsValueSetter(ValueField), initial, spec);
        }

        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1) return false;
        return true;
    }
}

/// <summary>
/// Resolves the enum's value field each time the factory is called and returns a new
/// HideFlagsHydrator bound to it.
/// </summary>
[System.Serializable]
public class HideFlagsHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    protected internal static readonly object TargetType = (object)typeof(global::UnityEngine.HideFlags);

    public override object invoke()
    {
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("value__");

        return new HideFlagsHydrator(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0) return false;
        return true;
    }
}

/// <summary>
/// reduce-kv step function for Rect. It maps nine keywords to nine FieldInfo handles supplied by
/// its caller and writes values without any type conversion.
/// </summary>
[System.Serializable]
public class RectFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword YKey = RT.keyword(null, "y");
    protected internal static readonly global::clojure.lang.Keyword XMinKey = RT.keyword(null, "x-min");
    protected internal static readonly global::clojure.lang.Keyword XMaxKey = RT.keyword(null, "x-max");
    protected internal static readonly global::clojure.lang.Keyword HeightKey = RT.keyword(null, "height");
    protected internal static readonly global::clojure.lang.Keyword WidthKey = RT.keyword(null, "width");
    protected internal static readonly global::clojure.lang.Keyword CenterKey = RT.keyword(null, "center");
    protected internal static readonly global::clojure.lang.Keyword XKey = RT.keyword(null, "x");
    protected internal static readonly global::clojure.lang.Keyword YMaxKey = RT.keyword(null, "y-max");
    protected internal static readonly global::clojure.lang.Keyword YMinKey = RT.keyword(null, "y-min");
    public object XField;
    public object CenterField;
    public object XMinField;
    public object YMinField;
    public object WidthField;
    public object HeightField;
    public object XMaxField;
    public object YMaxField;
    public object YField;

    /// <summary>
    /// The nine parameters are all typed object, so callers must pass the handles in exactly this
    /// order (x, center, x-min, y-min, width, height, x-max, y-max, y). A swapped pair would write
    /// to the wrong field without any error.
    /// </summary>
    public RectFieldSetter(object xField, object centerField, object xMinField, object yMinField, object widthField, object heightField, object xMaxField, object yMaxField, object yField)
    {
        this.XField = xField;
        this.CenterField = centerField;
        this.XMinField = xMinField;
        this.YMinField = yMinField;
        this.WidthField = widthField;
        this.HeightField = heightField;
        this.XMaxField = xMaxField;
        this.YMaxField = yMaxField;
        this.YField = yField;
    }

    public override object invoke(object target, object key, object value)
    {
        // Bits 15 to 18 of the key's hash pick a case. For example, a hash of 0x58000 shifted
        // right by 15 gives 11, and masked with 15 it stays 11, which is the y-max case. The cases
        // left unused fall through, and keys landing in them are ignored.
        switch (clojure.lang.Util.hash(key) >> 15 & 15)
        {
        case 2:
            // Keys that share the same four bits are separated by this reference comparison
            // against the interned keyword.
            if (key == (object)YKey)
            {
                ((FieldInfo)YField).SetValue(target, value);
            }
            break;
        case 3:
            if (key == (object)XMinKey)
            {
                ((FieldInfo)XMinField).SetValue(target, value);
            }
            break;
        case 4:
            if (key == (object)XMaxKey)
            {
                ((FieldInfo)XMaxField).SetValue(target, value);
            }
            break;
        case 5:
            if (key == (object)HeightKey)
            {
                ((FieldInfo)HeightField).SetValue(target, value);
            }
            break;
        case 7:
            if (key == (object)WidthKey)
            {
                ((FieldInfo)WidthField).SetValue(target, value);
            }
            break;
        case 8:
            if (key == (object)CenterKey)
            {
                ((FieldInfo)CenterField).SetValue(target, value);
            }
            break;
        case 10:
            if (key == (object)XKey)
            {
                ((FieldInfo)XField).SetValue(target, value);
            }
            break;
        case 11:
            if (key == (object)YMaxKey)
            {
                ((FieldInfo)YMaxField).SetValue(target, value);
            }
            break;
        case 14:
            if (key == (object)YMinKey)
            {
                ((FieldInfo)YMinField).SetValue(target, value);
            }
            break;
        }

        // The target is returned even when no key matched, so an unknown key has no effect on the
        // Rect being built.
        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3) return false;
        return true;
    }
}
