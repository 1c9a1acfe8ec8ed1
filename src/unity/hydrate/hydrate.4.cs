/*
 * Turns hydration specs into values of several UnityEngine enums and of Vector3, and supplies the
 * per-key setters that fill those values in from maps. Each factory looks up reflection FieldInfo
 * objects once and hands them to a new hydrator. The hydrator keeps them and passes them to a
 * fresh setter each time it reduces a map spec. A spec that already has the target type is
 * returned unchanged, a vector picks a constructor by its length, a map builds a starting value
 * and folds each entry into it through reduce-kv, and any other spec throws.
 */
using System;
using UnityEngine;
using clojure.lang;

/// <summary>
/// Hydrates AnisotropicFiltering. It has the same three-way dispatch as the other hydrators here,
/// but map entries are folded by AnisotropicFilteringHydratorStep.
/// </summary>
[System.Serializable]
public class AnisotropicFilteringHydrator : AFunction{

    protected internal static Var InstanceCheckFn = RT.var("clojure.core", "instance?");
    protected internal static object AnisotropicFilteringType = typeof(UnityEngine.AnisotropicFiltering);
    protected internal static Var VectorCheckFn = RT.var("clojure.core", "vector?");
    protected internal static Var CountFn = RT.var("clojure.core", "count");
    protected internal static object ZeroArity = 0;
    protected internal static Var MapCheckFn = RT.var("clojure.core", "map?");
    protected internal static Var ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
    protected internal static object ZeroIndex = 0;
    protected internal static Var ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    protected internal static Keyword ElseKeyword = RT.keyword(null, "else");

    /// <summary>
    /// FieldInfo from AnisotropicFilteringHydratorFactory. This class never reads it itself; it
    /// only passes it to the reducing step it builds for map specs.
    /// </summary>
    public object ValueField;

    public AnisotropicFilteringHydrator(object f){
        ValueField = f;
    }

    /// <summary>
    /// Tries the spec forms in a fixed order: an existing value, then a vector, then a map. The
    /// vector? and map? predicates are read through getRawRoot on each call, so they are looked up
    /// afresh every time.
    /// </summary>
    public override object invoke(object spec){
        // Returning an already-typed value as is means hydrating a value a second time yields it
        // unchanged.
        if (spec is UnityEngine.AnisotropicFiltering)
        {
            return spec;
        }

        object isVector = ((IFn)VectorCheckFn.getRawRoot()).invoke(spec);
        // Clojure truthiness: only null and a boxed false count as false, so any other result of
        // vector? takes this branch.
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // For an enum, only the empty vector is accepted. [] yields the default value, whose
            // underlying number is zero, and a vector such as [3] throws.
            switch (RT.count(spec))
            {
                case 0:
                    return default(UnityEngine.AnisotropicFiltering);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)MapCheckFn.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            // The result of constructor-vec, when truthy, is counted to choose the starting value.
            // When it returns null or false, the enum's default is used instead.
            object ctorVec = ((IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            object initial;
            if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
            {
                switch (RT.count(ctorVec))
                {
                    case 0:
                        initial = default(UnityEngine.AnisotropicFiltering);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = default(UnityEngine.AnisotropicFiltering);
            }
            // reduce-kv starts from initial, calls the step with (accumulator, key, value) for
            // each map entry, and returns the last accumulator. initial is typed object, so the
            // enum is boxed before the first step.
            return ((IFn)ReduceKvFn.getRawRoot()).invoke(new AnisotropicFilteringHydratorStep(ValueField), initial, spec);
        }

        // ElseKeyword is a keyword and so is never null or false. This test therefore always
        // passes, and every spec that gets here, including null, throws.
        object elseClause = ElseKeyword;
        if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
            throw new System.Exception("Unsupported hydration spec");

        return null;
    }

    /// <summary>
    /// Accepts only the one-argument call, which matches invoke(object).
    /// </summary>
    public override bool HasArity(int f){
      if(f != 1)return false;


      return true;
    }
}

/// <summary>
/// Builds an AnisotropicFilteringHydrator bound to the enum's backing field.
/// </summary>
[System.Serializable]
public class AnisotropicFilteringHydratorFactory : AFunction{

    protected internal static Var IdentityFn = RT.var("clojure.core", "identity");
    protected internal static object AnisotropicFilteringType = typeof(UnityEngine.AnisotropicFiltering);

    public AnisotropicFilteringHydratorFactory(){
    }

    public override object invoke(){
        // identity returns its argument, so this is
        // typeof(AnisotropicFiltering).GetField("value__"), the public instance field in which a
        // C# enum stores its underlying number. The lookup runs once per factory call, and every
        // spec the new hydrator handles shares the result.
        object f = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(AnisotropicFilteringType)).GetField("value__");


        return new AnisotropicFilteringHydrator(f);
    }

    public override bool HasArity(int f){
      if(f != 0)return false;


      return true;
    }
}

/// <summary>
/// Reducing step for RenderTextureFormat map specs. It writes one map entry into the enum being
/// built.
/// </summary>
[System.Serializable]
public class RenderTextureFormatFieldSetter : AFunction{

    protected internal static Keyword ValueKeyword = RT.keyword(null, "value__");

    public object ValueField;

    public RenderTextureFormatFieldSetter(object f){
        ValueField = f;
    }

    /// <summary>
    /// Writes value into the backing field only when key is the value__ keyword. It returns target
    /// in every case so that reduce-kv hands it to the next entry. Keys that do not match leave
    /// target as it was, so extra entries in a spec have no effect.
    /// </summary>
    public override object invoke(object target, object key, object value){
        // The hash switch is a quick filter. A key whose hash does not equal the case constant
        // does no work at all.
        switch (Util.hash(key))
        {
            case 847938644:
                // The reference comparison confirms the match, because equal keywords are interned
                // to one object. Convert.ChangeType turns a number such as a boxed long 2 into the
                // field's own underlying type before SetValue. A number outside that type's range
                // throws OverflowException.
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        // target is the box created in the hydrator, and SetValue writes into that box. Returning
        // target therefore carries the updated value forward.
        return target;
    }

    public override bool HasArity(int f){
      // Accepts only the three-argument form that reduce-kv uses.
      if(f != 3)return false;


      return true;
    }
}

/// <summary>
/// Hydrates RenderTextureFormat. Map specs are folded by RenderTextureFormatFieldSetter, which uses
/// the field passed to the constructor.
/// </summary>
[System.Serializable]
public class RenderTextureFormatHydrator : AFunction{

    protected internal static Var InstanceCheckFn = RT.var("clojure.core", "instance?");
    protected internal static object RenderTextureFormatType = typeof(UnityEngine.RenderTextureFormat);
    protected internal static Var VectorCheckFn = RT.var("clojure.core", "vector?");
    protected internal static Var CountFn = RT.var("clojure.core", "count");
    protected internal static object ZeroArity = 0;
    protected internal static Var MapCheckFn = RT.var("clojure.core", "map?");
    protected internal static Var ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
    protected internal static object ZeroIndex = 0;
    protected internal static Var ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    protected internal static Keyword ElseKeyword = RT.keyword(null, "else");

    /// <summary>
    /// FieldInfo for the enum's value__ field. It is passed unchanged to every setter built in
    /// invoke.
    /// </summary>
    public object ValueField;

    public RenderTextureFormatHydrator(object f){
        ValueField = f;
    }

    /// <summary>
    /// Example: for a map spec whose only entry is value__ → 2, with a falsy constructor-vec, the
    /// start is the default (0) and the setter writes 2. The result is the enum whose underlying
    /// value is 2.
    /// </summary>
    public override object invoke(object spec){
        if (spec is UnityEngine.RenderTextureFormat)
        {
            return spec;
        }

        object isVector = ((IFn)VectorCheckFn.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            switch (RT.count(spec))
            {
                case 0:
                    return default(UnityEngine.RenderTextureFormat);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)MapCheckFn.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object ctorVec = ((IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            object initial;
            if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
            {
                // If constructor-vec yields an empty vector, the start is the default. A
                // one-element vector throws before any map entry is applied.
                switch (RT.count(ctorVec))
                {
                    case 0:
                        initial = default(UnityEngine.RenderTextureFormat);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = default(UnityEngine.RenderTextureFormat);
            }
            // A new setter is created for each call. It holds only the FieldInfo, so calls do not
            // share mutable setter state.
            return ((IFn)ReduceKvFn.getRawRoot()).invoke(new RenderTextureFormatFieldSetter(ValueField), initial, spec);
        }

        // Always throws here, so the null return below is never reached.
        object elseClause = ElseKeyword;
        if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
            throw new System.Exception("Unsupported hydration spec");

        return null;
    }

    public override bool HasArity(int f){
      if(f != 1)return false;


      return true;
    }
}

/// <summary>
/// Creates RenderTextureFormatHydrator instances bound to RenderTextureFormat's backing field.
/// </summary>
[System.Serializable]
public class RenderTextureFormatHydratorFactory : AFunction{

    protected internal static Var IdentityFn = RT.var("clojure.core", "identity");
    protected internal static object RenderTextureFormatType = typeof(UnityEngine.RenderTextureFormat);

    public RenderTextureFormatHydratorFactory(){
    }

    public override object invoke(){
        // typeof(RenderTextureFormat).GetField("value__"), resolved once for each hydrator made.
        object f = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(RenderTextureFormatType)).GetField("value__");


        return new RenderTextureFormatHydrator(f);
    }

    public override bool HasArity(int f){
      if(f != 0)return false;


      return true;
    }
}

/// <summary>
/// Reducing step for TextAlignment map specs. It recognises only the value__ key.
/// </summary>
[System.Serializable]
public class TextAlignmentFieldSetter : AFunction{

    protected internal static Keyword ValueKeyword = RT.keyword(null, "value__");

    public object ValueField;

    public TextAlignmentFieldSetter(object f){
        ValueField = f;
    }

    /// <summary>
    /// Same contract as the other value__ setters: it writes a converted value for the matching key
    /// and otherwise returns target untouched.
    /// </summary>
    public override object invoke(object target, object key, object value){
        switch (Util.hash(key))
        {
            case 847938644:
                // Even when the hash matches, a key that is a different object than ValueKeyword
                // falls through to break with nothing written.
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int f){
      if(f != 3)return false;


      return true;
    }
}

/// <summary>
/// Hydrates TextAlignment. Like the other enum hydrators, it supports only zero-length constructor
/// vectors.
/// </summary>
[System.Serializable]
public class TextAlignmentHydrator : AFunction{

    protected internal static Var InstanceCheckFn = RT.var("clojure.core", "instance?");
    protected internal static object TextAlignmentType = typeof(UnityEngine.TextAlignment);
    protected internal static Var VectorCheckFn = RT.var("clojure.core", "vector?");
    protected internal static Var CountFn = RT.var("clojure.core", "count");
    protected internal static object ZeroArity = 0;
    protected internal static Var MapCheckFn = RT.var("clojure.core", "map?");
    protected internal static Var ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
    protected internal static object ZeroIndex = 0;
    protected internal static Var ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    protected internal static Keyword ElseKeyword = RT.keyword(null, "else");

    public object ValueField;

    public TextAlignmentHydrator(object f){
        ValueField = f;
    }

    /// <summary>
    /// Example: the vector [] gives the default TextAlignment, a vector like [1 2] throws
    /// "Unsupported constructor arity", and a string spec throws "Unsupported hydration spec".
    /// </summary>
    public override object invoke(object spec){
        if (spec is UnityEngine.TextAlignment)
        {
            return spec;
        }

        object isVector = ((IFn)VectorCheckFn.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            switch (RT.count(spec))
            {
                case 0:
                    return default(UnityEngine.TextAlignment);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)MapCheckFn.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object ctorVec = ((IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            object initial;
            if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
            {
                switch (RT.count(ctorVec))
                {
                    case 0:
                        initial = default(UnityEngine.TextAlignment);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = default(UnityEngine.TextAlignment);
            }
            // Each map entry is applied in the order reduce-kv walks the map. If a map could hold
            // the same key twice, the last value written would win, but maps cannot.
            return ((IFn)ReduceKvFn.getRawRoot()).invoke(new TextAlignmentFieldSetter(ValueField), initial, spec);
        }

        object elseClause = ElseKeyword;
        if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
            throw new System.Exception("Unsupported hydration spec");

        return null;
    }

    public override bool HasArity(int f){
      if(f != 1)return false;


      return true;
    }
}

/// <summary>
/// Creates TextAlignmentHydrator instances bound to TextAlignment's value__ field.
/// </summary>
[System.Serializable]
public class TextAlignmentHydratorFactory : AFunction{

    protected internal static Var IdentityFn = RT.var("clojure.core", "identity");
    protected internal static object TextAlignmentType = typeof(UnityEngine.TextAlignment);

    public TextAlignmentHydratorFactory(){
    }

    public override object invoke(){
        // identity is called only to return TextAlignmentType. The GetField result is the enum's
        // backing field.
        object f = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(TextAlignmentType)).GetField("value__");


        return new TextAlignmentHydrator(f);
    }

    public override bool HasArity(int f){
      if(f != 0)return false;


      return true;
    }
}

/// <summary>
/// Reducing step for ProceduralCacheSize map specs.
/// </summary>
[System.Serializable]
public class ProceduralCacheSizeFieldSetter : AFunction{

    protected internal static Keyword ValueKeyword = RT.keyword(null, "value__");

    public object ValueField;

    public ProceduralCacheSizeFieldSetter(object f){
        ValueField = f;
    }

    /// <summary>
    /// A value that is not IConvertible makes Convert.ChangeType throw, so a map entry with such a
    /// value aborts the whole hydration.
    /// </summary>
    public override object invoke(object target, object key, object value){
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int f){
      if(f != 3)return false;


      return true;
    }
}

/// <summary>
/// Hydrates ProceduralCacheSize with the same vector and map rules as the other enum hydrators.
/// </summary>
[System.Serializable]
public class ProceduralCacheSizeHydrator : AFunction{

    protected internal static Var InstanceCheckFn = RT.var("clojure.core", "instance?");
    protected internal static object ProceduralCacheSizeType = typeof(UnityEngine.ProceduralCacheSize);
    protected internal static Var VectorCheckFn = RT.var("clojure.core", "vector?");
    protected internal static Var CountFn = RT.var("clojure.core", "count");
    protected internal static object ZeroArity = 0;
    protected internal static Var MapCheckFn = RT.var("clojure.core", "map?");
    protected internal static Var ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
    protected internal static object ZeroIndex = 0;
    protected internal static Var ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    protected internal static Keyword ElseKeyword = RT.keyword(null, "else");

    public object ValueField;

    public ProceduralCacheSizeHydrator(object f){
        ValueField = f;
    }

    public override object invoke(object spec){
        if (spec is UnityEngine.ProceduralCacheSize)
        {
            return spec;
        }

        object isVector = ((IFn)VectorCheckFn.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            switch (RT.count(spec))
            {
                case 0:
                    return default(UnityEngine.ProceduralCacheSize);
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)MapCheckFn.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object ctorVec = ((IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            object initial;
            if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
            {
                switch (RT.count(ctorVec))
                {
                    case 0:
                        initial = default(UnityEngine.ProceduralCacheSize);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = default(UnityEngine.ProceduralCacheSize);
            }
            // The result is the boxed enum after every map entry has been folded in.
            return ((IFn)ReduceKvFn.getRawRoot()).invoke(new ProceduralCacheSizeFieldSetter(ValueField), initial, spec);
        }

        object elseClause = ElseKeyword;
        if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
            throw new System.Exception("Unsupported hydration spec");

        return null;
    }

    public override bool HasArity(int f){
      if(f != 1)return false;


      return true;
    }
}

/// <summary>
/// Creates ProceduralCacheSizeHydrator instances bound to ProceduralCacheSize's backing field.
/// </summary>
[System.Serializable]
public class ProceduralCacheSizeHydratorFactory : AFunction{

    protected internal static Var IdentityFn = RT.var("clojure.core", "identity");
    protected internal static object ProceduralCacheSizeType = typeof(UnityEngine.ProceduralCacheSize);

    public ProceduralCacheSizeHydratorFactory(){
    }

    public override object invoke(){
        object f = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(ProceduralCacheSizeType)).GetField("value__");


        return new ProceduralCacheSizeHydrator(f);
    }

    public override bool HasArity(int f){
      if(f != 0)return false;


      return true;
    }
}

/// <summary>
/// Reducing step for Vector3 map specs. It writes the x, y or z component named by the key.
/// </summary>
[System.Serializable]
public class Vector3ComponentSetter : AFunction{

    protected internal static Keyword YKeyword = RT.keyword(null, "y");
    protected internal static Keyword ZKeyword = RT.keyword(null, "z");
    protected internal static Keyword XKeyword = RT.keyword(null, "x");

    /// <summary>
    /// FieldInfo objects for Vector3's x, y and z, supplied through the hydrator from
    /// Vector3HydratorFactory.
    /// </summary>
    public object ZField;
    public object YField;
    public object XField;

    /// <summary>
    /// The parameters come in z, y, x order, and callers pass them in that same order.
    /// </summary>
    public Vector3ComponentSetter(object z10423, object y10422, object x10421){
        ZField = z10423;
        YField = y10422;
        XField = x10421;
    }

    /// <summary>
    /// Writes one component into the boxed Vector3 and returns it for the next reduce-kv step. Keys
    /// other than x, y and z leave target unchanged.
    /// </summary>
    public override object invoke(object target, object key, object value){
        // Shifts the hash right three bits and keeps two bits to choose a bucket from 0 to 3. For
        // example, a hash of 24 gives (24>>3)&3 = 3, the x bucket, but x is written only if the
        // key is also XKeyword. Bucket 1 has no case, so keys landing there are ignored.
        switch ((Util.hash(key) >> 3) & 3)
        {
            case 0:
                // Unlike the enum setters, no Convert.ChangeType is applied here. The value must
                // already be a float that the field accepts, or SetValue throws.
                if (key == (object)YKeyword)
                {
                    ((System.Reflection.FieldInfo)YField).SetValue(target, value);
                }
                break;
            case 2:
                if (key == (object)ZKeyword)
                {
                    ((System.Reflection.FieldInfo)ZField).SetValue(target, value);
                }
                break;
            case 3:
                if (key == (object)XKeyword)
                {
                    ((System.Reflection.FieldInfo)XField).SetValue(target, value);
                }
                break;
        }
        // Because target is the boxed Vector3, each write stays visible to later entries and to
        // the caller.
        return target;
    }

    public override bool HasArity(int f){
      if(f != 3)return false;


      return true;
    }
}

/// <summary>
/// Hydrates Vector3 from an existing Vector3, a vector of 0, 2 or 3 numbers, or a map of component
/// entries.
/// </summary>
[System.Serializable]
public class Vector3Hydrator : AFunction{

    protected internal static Var InstanceCheckFn = RT.var("clojure.core", "instance?");
    protected internal static object Vector3Type = typeof(UnityEngine.Vector3);
    protected internal static Var VectorCheckFn = RT.var("clojure.core", "vector?");
    protected internal static Var CountFn = RT.var("clojure.core", "count");
    protected internal static object ZeroArity = 0;
    protected internal static object TwoArity = 2;
    protected internal static Var NthFn = RT.var("clojure.core", "nth");
    protected internal static object VectorZeroIndex = 0L;
    protected internal static object VectorOneIndex = 1L;
    protected internal static object ThreeArity = 3;
    protected internal static object MapZeroIndex = 0L;
    protected internal static object MapOneIndex = 1L;
    protected internal static object MapTwoIndex = 2L;
    protected internal static Var MapCheckFn = RT.var("clojure.core", "map?");
    protected internal static Var ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
    protected internal static object ZeroArityFallback = 0;
    protected internal static object TwoArityFallback = 2;
    protected internal static object FallbackZeroIndex = 0L;
    protected internal static object FallbackOneIndex = 1L;
    protected internal static object FallbackThreeArity = 3;
    protected internal static object FallbackMapZeroIndex = 0L;
    protected internal static object FallbackMapOneIndex = 1L;
    protected internal static object FallbackMapTwoIndex = 2L;
    protected internal static Var ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    protected internal static Keyword ElseKeyword = RT.keyword(null, "else");

    public object ZField;
    public object YField;
    public object XField;

    /// <summary>
    /// Stores the component FieldInfo objects and later forwards them to Vector3ComponentSetter in
    /// the same z, y, x order.
    /// </summary>
    public Vector3Hydrator(object z10423, object y10422, object x10421){
        ZField = z10423;
        YField = y10422;
        XField = x10421;
    }

    public override object invoke(object spec){
        if (spec is UnityEngine.Vector3)
        {
            return spec;
        }

        object isVector = ((IFn)VectorCheckFn.getRawRoot()).invoke(spec);
        if (isVector != null && (!(isVector is bool) || (bool)isVector))
        {
            // Lengths 0, 2 and 3 are accepted. Length 1, or 4 and above, throws.
            switch (RT.count(spec))
            {
                case 0:
                    return default(UnityEngine.Vector3);
                case 2:
                    // Two elements use Unity's two-argument constructor, which sets z to zero. For
                    // example, [1.5 2] gives (1.5, 2, 0).
                    return new UnityEngine.Vector3(RT.floatCast(RT.nth(spec, RT.intCast(0L), null)), RT.floatCast(RT.nth(spec, RT.intCast(1L), null)));
                case 3:
                    // Each element goes through RT.floatCast, so any numeric type in the vector
                    // ends up as a float.
                    return new UnityEngine.Vector3(RT.floatCast(RT.nth(spec, RT.intCast(0L), null)), RT.floatCast(RT.nth(spec, RT.intCast(1L), null)), RT.floatCast(RT.nth(spec, RT.intCast(2L), null)));
                default:
                    throw new System.Exception("Unsupported constructor arity");
            }
        }

        object isMap = ((IFn)MapCheckFn.getRawRoot()).invoke(spec);
        if (isMap != null && (!(isMap is bool) || (bool)isMap))
        {
            object ctorVec = ((IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            object initial;
            // A truthy constructor-vec result is counted with the same 0/2/3 rule as a vector spec
            // and gives the starting point that map entries then overwrite.
            if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
            {
                switch (RT.count(ctorVec))
                {
                    case 0:
                        initial = default(UnityEngine.Vector3);
                        break;
                    case 2:
                        // Example: if constructor-vec yields [1 2], the start is (1, 2, 0), and an
                        // x entry holding a float then replaces the 1.
                        initial = new UnityEngine.Vector3(RT.floatCast(RT.nth(ctorVec, RT.intCast(0L), null)), RT.floatCast(RT.nth(ctorVec, RT.intCast(1L), null)));
                        break;
                    case 3:
                        initial = new UnityEngine.Vector3(RT.floatCast(RT.nth(ctorVec, RT.intCast(0L), null)), RT.floatCast(RT.nth(ctorVec, RT.intCast(1L), null)), RT.floatCast(RT.nth(ctorVec, RT.intCast(2L), null)));
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                initial = default(UnityEngine.Vector3);
            }
            // Only x, y and z entries change the result, and any other entries in the map are
            // skipped by the setter.
            return ((IFn)ReduceKvFn.getRawRoot()).invoke(new Vector3ComponentSetter(ZField, YField, XField), initial, spec);
        }

        // Every spec that is not a Vector3, a vector or a map throws here.
        object elseClause = ElseKeyword;
        if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
            throw new System.Exception("Unsupported hydration spec");

        return null;
    }

    public override bool HasArity(int f){
      if(f != 1)return false;


      return true;
    }
}

/// <summary>
/// Creates Vector3Hydrator instances bound to Vector3's x, y and z fields.
/// </summary>
[System.Serializable]
public class Vector3HydratorFactory : AFunction{

    protected internal static Var IdentityFn = RT.var("clojure.core", "identity");
    protected internal static object Vector3Type = typeof(UnityEngine.Vector3);

    public Vector3HydratorFactory(){
    }

    public override object invoke(){
        // Each component is looked up by name on typeof(Vector3). identity just returns the type
        // object it is given.
        object xField = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(Vector3Type)).GetField("x");
        object yField = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(Vector3Type)).GetField("y");
        object zField = ((System.Type)((IFn)IdentityFn.getRawRoot()).invoke(Vector3Type)).GetField("z");


        // The fields are passed z, y, x to match the hydrator's parameter order.
        return new Vector3Hydrator(zField, yField, xField);
    }

    public override bool HasArity(int f){
      if(f != 0)return false;


      return true;
    }
}

/// <summary>
/// Writes map entries into whichever enum backing field it is given. Its logic matches the other
/// value__ setters, but it is not tied to one enum.
/// </summary>
[System.Serializable]
public class EnumValueFieldSetter3 : AFunction{

    protected internal static Keyword ValueKeyword = RT.keyword(null, "value__");

    public object ValueField;

    public EnumValueFieldSetter3(object f){
        ValueField = f;
    }

    /// <summary>
    /// Returns target in every case. A value__ entry is converted to the field's type before it is
    /// written.
    /// </summary>
    public override object invoke(object target, object key, object value){
        switch (Util.hash(key))
        {
            case 847938644:
                if (key == (object)ValueKeyword)
                {
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int f){
      if(f != 3)return false;


      return true;
    }
}
