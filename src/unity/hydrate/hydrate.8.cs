/*
 * Turns Clojure data into boxed values of several UnityEngine value types by reflection. Each
 * target type gets a zero-argument factory, a one-argument hydrator and, for most types, a
 * three-argument setter. The factory looks up the type's FieldInfo objects and hands them to a new
 * hydrator. The hydrator accepts a value already of the target type, an empty vector, or a map.
 * For a map it starts from the type's default value and folds the entries through
 * clojure.core/reduce-kv with a setter that writes matching keyword entries into that same boxed
 * value; any other input throws.
 */
using System;
using clojure.lang;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;

/// <summary>
/// One-argument Clojure function that hydrates a UnityEngine.ThreadPriority from a spec, holding
/// the FieldInfo its factory found so the map branch can pass it on.
/// </summary>
[Serializable]
public class ThreadPriorityHydrator : AFunction
{
    /// <summary>
    /// A FieldInfo typed as object; it is not read in this class except to build the step function
    /// for map specs.
    /// </summary>
    public object ValueField;

    public ThreadPriorityHydrator(object valueField)
    {
        ValueField = valueField;
    }

    /// <summary>
    /// Each Var is resolved once when the class loads. The body reads it through getRawRoot, which
    /// returns the root binding and ignores thread-local bindings.
    /// </summary>
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.ThreadPriority);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    /// <summary>
    /// The hydrator calls this unity.hydrate function with a map spec. A truthy result is treated
    /// as a constructor-argument collection and must be empty.
    /// </summary>
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    /// <summary>
    /// Serves as the final catch-all test when the spec is neither the target type, a vector nor a
    /// map.
    /// </summary>
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");

    /// <summary>
    /// The order of tests matters. A value already of the target type passes through first, then a
    /// vector is checked, then a map, and anything else throws. Example: [] yields the default
    /// ThreadPriority, [1] throws "Unsupported constructor arity", and a map is folded into a fresh
    /// default value.
    /// </summary>
    public override object invoke(object obj)
    {
        object result;

        // The input is returned as the same object, with no conversion or copy made here.
        if (obj is global::UnityEngine.ThreadPriority)
        {
            result = obj;
        }
        else
        {
            // This test and each similar one follow Clojure truthiness: only null and boolean
            // false count as false, and every other object counts as true.
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                // Only a zero-length vector is accepted, meaning construction with no arguments. A
                // vector with any elements throws.
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        // default(...) is boxed into result here, so every empty-vector call
                        // returns a new box.
                        result = default(global::UnityEngine.ThreadPriority);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                // Reached only for non-vectors; map? decides whether the entry-by-entry path
                // applies.
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    // When constructor-vec returns null or false, the fold starts from the default
                    // value. Otherwise its count must be 0: an empty result also gives the
                    // default, and one or more elements throws before any entry is applied.
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.ThreadPriority);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        // A map with no constructor arguments also starts from the default value.
                        initial = default(global::UnityEngine.ThreadPriority);
                    }

                    // Assigning default(...) to the object local boxed it once. reduce-kv calls
                    // the step function as (acc, key, val) for each entry and passes each return
                    // value on as the next acc. A setter that writes into acc and returns it
                    // therefore makes all entries land in this one box, and that box is returned
                    // directly.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ValueFieldAssigner(ValueField), initial, obj);
                }
                else
                {
                    // A keyword is never null and never a bool, so this test always holds. Specs
                    // that are neither the target type, a vector nor a map throw here.
                    object elseKey = ElseKeyword;

                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        // Holds either the passed-through input or the boxed default from an empty vector. Map
        // specs returned earlier.
        return result;
    }

    /// <summary>
    /// Reports only one-argument calls as supported, matching the single invoke override.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Zero-argument function that does the reflection lookup and returns a ready
/// ThreadPriorityHydrator. Each call repeats the lookup and creates a new hydrator.
/// </summary>
[Serializable]
public class ThreadPriorityHydratorFactory : AFunction
{
    /// <summary>
    /// clojure.core/identity returns its argument, so this only routes the type object through a
    /// Clojure call before it is cast.
    /// </summary>
    protected internal static readonly global::clojure.lang.Var IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.ThreadPriority);

    public override object invoke()
    {
        // The identity call returns the Type itself. Type.GetField(string) searches public fields
        // by name and returns null when none matches. On an enum type, value__ is the instance
        // field holding the underlying number.
        var valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("value__");

        // The FieldInfo is stored in the hydrator, so later hydrations reuse it without another
        // lookup.
        return new ThreadPriorityHydrator(valueField);
    }

    /// <summary>
    /// Only a call with no arguments is reported as supported.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// reduce-kv step function that writes one map entry into the boxed accumulator when the key is
/// :value__. Any other key leaves the accumulator as it was.
/// </summary>
[Serializable]
public class ThreadPriorityFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    /// <summary>
    /// The FieldInfo to write through, typed as object and cast on every write.
    /// </summary>
    public object ValueField;

    public ThreadPriorityFieldSetter(object valueField)
    {
        ValueField = valueField;
    }

    /// <summary>
    /// obj is the boxed accumulator. It is returned on every path, matched or not, so reduce-kv
    /// keeps folding into the same box.
    /// </summary>
    public override object invoke(object obj, object key, object val)
    {
        // The hash picks a candidate case cheaply. Keywords are interned, so the reference
        // comparison below decides whether the key really is ValueKeyword. A key that misses the
        // case or fails the comparison is skipped without error.
        switch (global::clojure.lang.Util.hash(key))
        {
        case 847938644:
            {
                // Convert.ChangeType turns val into the field's own type before SetValue, e.g. a
                // Clojure long 2 written to an Int32 field becomes Int32 2. It throws when val is
                // not IConvertible or is out of range. A null val skips conversion and goes to
                // SetValue as null. Because obj is a box, SetValue changes that box in place.
                if (key == (object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(obj, val == null ? null : Convert.ChangeType(val, ((FieldInfo)ValueField).FieldType));
                }
                // No default case, so unrecognised keys fall through to the unchanged return.
                break;
            }
        }

        // Returning the same box keeps the chain of writes together across entries.
        return obj;
    }

    /// <summary>
    /// Reports only three-argument calls (accumulator, key, value) as supported, as reduce-kv
    /// requires.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}

/// <summary>
/// Hydrates a UnityEngine.NetworkPeerType with the same spec rules as the other hydrators:
/// pass-through, empty vector or map.
/// </summary>
[Serializable]
public class NetworkPeerTypeHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.NetworkPeerType);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");
    /// <summary>
    /// FieldInfo from NetworkPeerTypeHydratorFactory, used only to build the step function for map
    /// specs.
    /// </summary>
    public object ValueField;

    public NetworkPeerTypeHydrator(object valueField)
    {
        ValueField = valueField;
    }

    /// <summary>
    /// Tests run in this order: target type, vector, map, then the catch-all throw.
    /// </summary>
    public override object invoke(object obj)
    {
        object result;

        // A value that is already a NetworkPeerType is returned as given.
        if (obj is global::UnityEngine.NetworkPeerType)
        {
            result = obj;
        }
        else
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                // Any non-empty vector throws. Only [] maps to the default value.
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        result = default(global::UnityEngine.NetworkPeerType);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                // Map specs go through constructor-vec and then the entry fold.
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    // Null or false from constructor-vec means start from the default value. An
                    // empty collection means the same, and a non-empty one throws.
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.NetworkPeerType);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        initial = default(global::UnityEngine.NetworkPeerType);
                    }

                    // The step function built here is a ThreadPriorityFieldSetter over this
                    // hydrator's own ValueField. Its body writes through whatever FieldInfo it is
                    // given and depends on no ThreadPriority type, so entries keyed :value__ land
                    // in the NetworkPeerType box.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ThreadPriorityFieldSetter(ValueField), initial, obj);
                }
                else
                {
                    object elseKey = ElseKeyword;

                    // Always true for a keyword, so unmatched specs throw.
                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        // Pass-through input or the empty-vector default.
        return result;
    }

    /// <summary>
    /// Only arity 1 is reported as supported.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Builds a NetworkPeerTypeHydrator after looking up the type's value__ field.
/// </summary>
[Serializable]
public class NetworkPeerTypeHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.NetworkPeerType);

    public override object invoke()
    {
        // Resolves to the Type via identity, then looks up the public field named value__. The
        // result is null if no such field exists.
        var valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("value__");

        return new NetworkPeerTypeHydrator(valueField);
    }

    /// <summary>
    /// Only arity 0 is reported as supported.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// reduce-kv step function for NavMeshHit. It writes the five keys :mask, :hit, :position,
/// :distance and :normal into their matching fields and ignores all other keys.
/// </summary>
[Serializable]
public class NavMeshHitFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword MaskKeyword = global::clojure.lang.RT.keyword(null, "mask");
    protected internal static readonly global::clojure.lang.Keyword HitKeyword = global::clojure.lang.RT.keyword(null, "hit");
    protected internal static readonly global::clojure.lang.Keyword PositionKeyword = global::clojure.lang.RT.keyword(null, "position");
    protected internal static readonly global::clojure.lang.Keyword DistanceKeyword = global::clojure.lang.RT.keyword(null, "distance");
    protected internal static readonly global::clojure.lang.Keyword NormalKeyword = global::clojure.lang.RT.keyword(null, "normal");
    /// <summary>
    /// Five FieldInfo objects typed as object. Each is cast when used and must belong to the type
    /// of the boxed accumulator.
    /// </summary>
    public object NormalField;
    public object HitField;
    public object PositionField;
    public object DistanceField;
    public object MaskField;

    /// <summary>
    /// All parameters are object-typed, so swapped arguments still compile. Callers must pass them
    /// in this order: normal, hit, position, distance, mask.
    /// </summary>
    public NavMeshHitFieldSetter(object normalField, object hitField, object positionField, object distanceField, object maskField)
    {
        NormalField = normalField;
        HitField = hitField;
        PositionField = positionField;
        DistanceField = distanceField;
        MaskField = maskField;
    }

    /// <summary>
    /// Each entry writes at most one field. The same obj is returned so the next entry sees the
    /// earlier writes.
    /// </summary>
    public override object invoke(object obj, object key, object val)
    {
        // >> binds tighter than &, so the hash is shifted right one bit and then masked to its low
        // three bits, giving a bucket from 0 to 7. Example: hash 13 (binary 1101) becomes 6 (110),
        // and 6 & 7 = 6, which has no case, so that key is ignored. Buckets 1, 2 and 6 have no
        // case.
        switch (global::clojure.lang.Util.hash(key) >> 1 & 7)
        {
        case 0:
            {
                // Unlike the value__ setters, val is written with no Convert.ChangeType. It must
                // already fit the field's type, or SetValue throws ArgumentException.
                if (key == (object)MaskKeyword)
                {
                    ((FieldInfo)MaskField).SetValue(obj, val);
                }
                break;
            }
        case 3:
            {
                // The reference check confirms the key, because a different keyword can share this
                // bucket.
                if (key == (object)HitKeyword)
                {
                    ((FieldInfo)HitField).SetValue(obj, val);
                }
                break;
            }
        case 4:
            {
                // Only the interned :position keyword passes. Other keys in this bucket are
                // skipped.
                if (key == (object)PositionKeyword)
                {
                    ((FieldInfo)PositionField).SetValue(obj, val);
                }
                break;
            }
        case 5:
            {
                // Same pattern: the bucket narrows the candidates and the identity check decides.
                if (key == (object)DistanceKeyword)
                {
                    ((FieldInfo)DistanceField).SetValue(obj, val);
                }
                break;
            }
        case 7:
            {
                // Bucket 7 is checked only against :normal.
                if (key == (object)NormalKeyword)
                {
                    ((FieldInfo)NormalField).SetValue(obj, val);
                }
                break;
            }
        }

        // Unmatched keys reach this return with obj untouched.
        return obj;
    }

    /// <summary>
    /// Only arity 3 is reported as supported, as reduce-kv calls its step function with three
    /// arguments.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}

/// <summary>
/// Hydrates a UnityEngine.NavMeshHit. It carries the five FieldInfos its factory found so map specs
/// can set any of them.
/// </summary>
[Serializable]
public class NavMeshHitHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.NavMeshHit);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");
    /// <summary>
    /// These are passed unchanged into a new NavMeshHitFieldSetter for each map spec.
    /// </summary>
    public object NormalField;
    public object HitField;
    public object PositionField;
    public object DistanceField;
    public object MaskField;

    /// <summary>
    /// Parameter order matches NavMeshHitFieldSetter's constructor, so the fields pass straight
    /// through.
    /// </summary>
    public NavMeshHitHydrator(object normalField, object hitField, object positionField, object distanceField, object maskField)
    {
        NormalField = normalField;
        HitField = hitField;
        PositionField = positionField;
        DistanceField = distanceField;
        MaskField = maskField;
    }

    /// <summary>
    /// Same dispatch as the other hydrators. Only the map path uses the stored fields.
    /// </summary>
    public override object invoke(object obj)
    {
        object result;

        // An existing NavMeshHit passes through unchanged.
        if (obj is global::UnityEngine.NavMeshHit)
        {
            result = obj;
        }
        else
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                // [] gives a default NavMeshHit, and any element count above zero throws.
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        result = default(global::UnityEngine.NavMeshHit);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    // A map spec checks constructor-vec first. An arity error stops hydration
                    // before any field is written.
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.NavMeshHit);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        initial = default(global::UnityEngine.NavMeshHit);
                    }

                    // A fresh setter is built on every map call, and the fold's final box is the
                    // hydrated NavMeshHit. Example: {:distance 2.5} starts from the default and
                    // writes 2.5 into the distance field, provided 2.5 already matches that
                    // field's type.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new NavMeshHitFieldSetter(NormalField, HitField, PositionField, DistanceField, MaskField), initial, obj);
                }
                else
                {
                    // Always truthy, so unsupported specs throw here.
                    object elseKey = ElseKeyword;

                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        return result;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Looks up NavMeshHit's five fields once per call and wraps them in a new hydrator.
/// </summary>
[Serializable]
public class NavMeshHitHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.NavMeshHit);

    public override object invoke()
    {
        // Each lookup passes the type through identity and asks for a public field by name;
        // GetField returns null for a missing one. The lookups run in a different order from the
        // constructor arguments, and the names are matched to parameters only at the constructor
        // call below.
        var positionField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("position");
        var normalField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("normal");
        var distanceField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("distance");
        var maskField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("mask");
        var hitField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("hit");

        // The arguments are reordered here to fit the hydrator's constructor: normal, hit,
        // position, distance, mask.
        return new NavMeshHitHydrator(normalField, hitField, positionField, distanceField, maskField);
    }

    /// <summary>
    /// Only arity 0 is reported as supported.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// reduce-kv step function for PlatformSelection. It converts and writes :value__ entries and
/// ignores every other key.
/// </summary>
[Serializable]
public class PlatformSelectionFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    public object ValueField;

    public PlatformSelectionFieldSetter(object valueField)
    {
        ValueField = valueField;
    }

    public override object invoke(object obj, object key, object val)
    {
        // Hash first, then identity. Only the interned :value__ keyword is written.
        switch (global::clojure.lang.Util.hash(key))
        {
        case 847938644:
            {
                // ChangeType converts val to the field's type before the write into the boxed
                // accumulator. A null val is passed as null.
                if (key == (object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(obj, val == null ? null : Convert.ChangeType(val, ((FieldInfo)ValueField).FieldType));
                }
                break;
            }
        }

        // The same box is returned for every entry.
        return obj;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}

/// <summary>
/// Hydrates a UnityEngine.PlatformSelection from a target-type value, an empty vector or a map.
/// </summary>
[Serializable]
public class PlatformSelectionHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.PlatformSelection);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");
    public object ValueField;

    public PlatformSelectionHydrator(object valueField)
    {
        ValueField = valueField;
    }

    public override object invoke(object obj)
    {
        object result;

        // An existing PlatformSelection is returned as given.
        if (obj is global::UnityEngine.PlatformSelection)
        {
            result = obj;
        }
        else
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        result = default(global::UnityEngine.PlatformSelection);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    // A non-empty constructor-vec result throws "Unsupported constructor arity"
                    // before the fold starts.
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.PlatformSelection);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        initial = default(global::UnityEngine.PlatformSelection);
                    }

                    // Entries are folded into one boxed default, and the box reduce-kv returns is
                    // the result.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new PlatformSelectionFieldSetter(ValueField), initial, obj);
                }
                else
                {
                    object elseKey = ElseKeyword;

                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        return result;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Finds PlatformSelection's value__ field and builds a hydrator around it.
/// </summary>
[Serializable]
public class PlatformSelectionHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.PlatformSelection);

    public override object invoke()
    {
        // identity returns the Type, and GetField gives null when the name is absent.
        var valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("value__");

        return new PlatformSelectionHydrator(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// Step function that ignores key and val and returns the accumulator, so no map entry ever changes
/// the value.
/// </summary>
[Serializable]
public class WebCamDeviceNoOpSetter : AFunction
{
    public override object invoke(object obj, object key, object val)
    {
        return obj;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}

/// <summary>
/// Hydrates a UnityEngine.WebCamDevice. It keeps no fields, so a map spec yields the default value,
/// though constructor-vec's arity rule still applies.
/// </summary>
[Serializable]
public class WebCamDeviceHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.WebCamDevice);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");

    public override object invoke(object obj)
    {
        object result;

        // An existing WebCamDevice is returned unchanged.
        if (obj is global::UnityEngine.WebCamDevice)
        {
            result = obj;
        }
        else
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                // Only [] is accepted, producing the default WebCamDevice.
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        result = default(global::UnityEngine.WebCamDevice);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    // Even though entries are ignored, a non-empty constructor-vec result still
                    // throws.
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.WebCamDevice);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        initial = default(global::UnityEngine.WebCamDevice);
                    }

                    // The fold runs over every entry, but the no-op setter returns the initial box
                    // each time, so the result is the default value.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new WebCamDeviceNoOpSetter(), initial, obj);
                }
                else
                {
                    object elseKey = ElseKeyword;

                    // Always true, so inputs outside the three supported forms throw.
                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        return result;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Builds a WebCamDeviceHydrator with no reflection lookup, because that hydrator takes no field.
/// </summary>
[Serializable]
public class WebCamDeviceHydratorFactory : AFunction
{
    public override object invoke()
    {
        return new WebCamDeviceHydrator();
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// reduce-kv step function for HumanParameter. It writes converted :value__ entries into the boxed
/// accumulator.
/// </summary>
[Serializable]
public class HumanParameterFieldSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    public object ValueField;

    public HumanParameterFieldSetter(object valueField)
    {
        ValueField = valueField;
    }

    public override object invoke(object obj, object key, object val)
    {
        // A matching hash alone does not cause a write; the identity comparison must also pass.
        switch (global::clojure.lang.Util.hash(key))
        {
        case 847938644:
            {
                // val is converted to the field type with ChangeType, which throws for
                // inconvertible or out-of-range values. A null val goes to SetValue as null.
                if (key == (object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(obj, val == null ? null : Convert.ChangeType(val, ((FieldInfo)ValueField).FieldType));
                }
                break;
            }
        }

        // Returns the same box whether or not a write happened.
        return obj;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}

/// <summary>
/// Hydrates a UnityEngine.HumanParameter with the shared rules: pass-through, empty vector or map
/// fold.
/// </summary>
[Serializable]
public class HumanParameterHydrator : AFunction
{
    protected internal static readonly global::clojure.lang.Var InstancePredicateVar = global::clojure.lang.RT.var("clojure.core", "instance?");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.HumanParameter);
    protected internal static readonly global::clojure.lang.Var VectorPredicateVar = global::clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static readonly global::clojure.lang.Var CountVar = global::clojure.lang.RT.var("clojure.core", "count");
    protected internal static readonly object ZeroArity = 0;
    protected internal static readonly global::clojure.lang.Var MapPredicateVar = global::clojure.lang.RT.var("clojure.core", "map?");
    protected internal static readonly global::clojure.lang.Var ConstructorVecVar = global::clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly object ZeroArgCount = 0;
    protected internal static readonly global::clojure.lang.Var ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    protected internal static readonly global::clojure.lang.Keyword ElseKeyword = global::clojure.lang.RT.keyword(null, "else");
    public object ValueField;

    public HumanParameterHydrator(object valueField)
    {
        ValueField = valueField;
    }

    public override object invoke(object obj)
    {
        object result;

        // A HumanParameter input is returned as given.
        if (obj is global::UnityEngine.HumanParameter)
        {
            result = obj;
        }
        else
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(obj);
            if (isVector != null && (!(isVector is bool vectorFlag) || vectorFlag))
            {
                // Only an empty vector yields the default. Any other count throws.
                switch (global::clojure.lang.RT.count(obj))
                {
                case 0:
                    {
                        result = default(global::UnityEngine.HumanParameter);
                        break;
                    }
                default:
                    {
                        throw new global::System.Exception("Unsupported constructor arity");
                    }
                }
            }
            else
            {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(obj);
                if (isMap != null && (!(isMap is bool mapFlag) || mapFlag))
                {
                    // constructor-vec's result is tested for truthiness and then must be empty.
                    var ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(obj);
                    object initial;
                    if (ctorArgs != null && (!(ctorArgs is bool ctorFlag) || ctorFlag))
                    {
                        switch (global::clojure.lang.RT.count(ctorArgs))
                        {
                        case 0:
                            {
                                initial = default(global::UnityEngine.HumanParameter);
                                break;
                            }
                        default:
                            {
                                throw new global::System.Exception("Unsupported constructor arity");
                            }
                        }
                    }
                    else
                    {
                        initial = default(global::UnityEngine.HumanParameter);
                    }

                    // The fold writes :value__ entries into one boxed default through
                    // HumanParameterFieldSetter, and that box is returned.
                    return ((IFn)ReduceKvVar.getRawRoot()).invoke(new HumanParameterFieldSetter(ValueField), initial, obj);
                }
                else
                {
                    object elseKey = ElseKeyword;

                    if (elseKey != null && (!(elseKey is bool elseFlag) || elseFlag))
                    {
                        throw new global::System.Exception("Unsupported hydration spec");
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
        }

        return result;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;

        return true;
    }
}

/// <summary>
/// Looks up HumanParameter's value__ field and returns a hydrator that holds it.
/// </summary>
[Serializable]
public class HumanParameterHydratorFactory : AFunction
{
    protected internal static readonly global::clojure.lang.Var IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
    protected internal static readonly object TargetTypeObject = typeof(UnityEngine.HumanParameter);

    public override object invoke()
    {
        // The Type comes back from identity, and GetField returns null if no public field has this
        // name.
        var valueField = ((global::System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetTypeObject)).GetField("value__");

        return new HumanParameterHydrator(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}

/// <summary>
/// reduce-kv step function that writes a converted :value__ entry through the FieldInfo it holds
/// and ignores other keys.
/// </summary>
[Serializable]
public class UserScopeValueSetter : AFunction
{
    protected internal static readonly global::clojure.lang.Keyword ValueKeyword = global::clojure.lang.RT.keyword(null, "value__");
    public object ValueField;

    public UserScopeValueSetter(object valueField)
    {
        ValueField = valueField;
    }

    public override object invoke(object obj, object key, object val)
    {
        // Candidate chosen by hash, then confirmed by reference against the interned ValueKeyword.
        switch (global::clojure.lang.Util.hash(key))
        {
        case 847938644:
            {
                // ChangeType converts val to the field type before SetValue changes the boxed
                // accumulator in place. A null val is passed as null.
                if (key == (object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(obj, val == null ? null : Convert.ChangeType(val, ((FieldInfo)ValueField).FieldType));
                }
                break;
            }
        }

        // The accumulator is returned on every path so reduce-kv keeps the same box.
        return obj;
    }

    /// <summary>
    /// Only arity 3 is reported as supported, as a reduce-kv step function needs.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}
