/*
 * Builds Unity values from Clojure data specs: the ClothSkinningCoefficient struct and the enums
 * RotationDriveMode, PlayMode, CullMode, BlendMode, SendMessageOptions and PrimitiveType. Each
 * zero-argument factory looks up FieldInfo objects by reflection and passes them to a new
 * one-argument hydrator. The hydrator returns an existing instance as is, turns an empty vector
 * into the type's default value, and folds a map through clojure.core/reduce-kv. The fold starts
 * from a boxed default value and uses a fresh three-argument updater that writes each recognised
 * keyword key into the matching field. Callers run the factory once to get a hydrator, then call
 * the hydrator once per spec; the FieldInfos travel from factory to hydrator to every updater
 * unchanged.
 */
using System;
using System.Reflection;
using clojure.lang;

[assembly: AssemblyVersion("0.0.0.0")]

/// <summary>
/// Zero-argument function that finds the value__ field of UnityEngine.RotationDriveMode and passes
/// it to the RotationDriveModeHydrator constructor. Each call repeats the reflection lookup and
/// returns a new object.
/// </summary>
[global::System.Serializable]
public class RotationDriveModeValueFactory : global::clojure.lang.AFunction
{
    
    /// <summary>
    /// Holds the clojure.core/identity var; invoke reads its root binding on every call rather than
    /// caching the function.
    /// </summary>
    protected internal static Var IdentityFunctionVar;
    
    /// <summary>
    /// Typed as object and cast back to System.Type after it passes through identity.
    /// </summary>
    protected internal static object RotationDriveModeSystemType;
    
    static RotationDriveModeValueFactory() {
        // RT.var resolves the var by namespace and name in the static constructor, so this happens
        // once, before the first instance is created or invoke runs.
        IdentityFunctionVar = ((Var)RT.var("clojure.core", "identity"));
        RotationDriveModeSystemType = typeof(global::UnityEngine.RotationDriveMode);
    }
    
    public RotationDriveModeValueFactory() {
    }

    public override object invoke() {
        // getRawRoot ignores any thread-local binding of identity; identity returns its argument,
        // so type is the RotationDriveMode Type itself.
        var type = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(RotationDriveModeSystemType));
        // value__ is the instance field the runtime gives every enum to hold its underlying
        // integral value. GetField(string) returns null when no public field of that name exists.
        var field = type.GetField("value__");

        return new RotationDriveModeHydrator(field);
    }

    /// <summary>
    /// Only the zero-argument call is implemented, so this answers true for arity 0 alone.
    /// </summary>
    public override bool HasArity(int arity) {
        return arity == 0;
    }
}
/// <summary>
/// Reducing function for reduce-kv over a ClothSkinningCoefficient map spec. It receives
/// (accumulator, key, value) and writes value into the struct field whose keyword matches key,
/// using the four FieldInfo objects handed over by the hydrator.
/// </summary>
[global::System.Serializable]
public class ClothCoefficientUpdater : global::clojure.lang.AFunction
{
    
    /// <summary>
    /// The four keywords have no namespace. Clojure interns keywords, so RT.keyword returns the
    /// same instance the reader makes for :max-distance-bias and the others, and invoke can match
    /// keys with ReferenceEquals.
    /// </summary>
    protected internal static clojure.lang.Keyword MaxDistanceBiasKeyword;
    
    protected internal static clojure.lang.Keyword CollisionSphereRadiusKeyword;
    
    protected internal static clojure.lang.Keyword CollisionSphereDistanceKeyword;
    
    protected internal static clojure.lang.Keyword MaxDistanceKeyword;
    
    /// <summary>
    /// The four public fields hold System.Reflection.FieldInfo objects typed as object. The
    /// constructor parameter order is radius, max distance, bias, sphere distance; passing them in
    /// another order would write values into the wrong struct fields.
    /// </summary>
    public object CollisionSphereRadiusField;
    
    public object MaxDistanceField;
    
    public object MaxDistanceBiasField;
    
    public object CollisionSphereDistanceField;
    
    static ClothCoefficientUpdater() {
        MaxDistanceBiasKeyword = ((global::clojure.lang.Keyword)(RT.keyword(null, "max-distance-bias")));

        CollisionSphereRadiusKeyword = ((global::clojure.lang.Keyword)(RT.keyword(null, "collision-sphere-radius")));

        CollisionSphereDistanceKeyword = ((global::clojure.lang.Keyword)(RT.keyword(null, "collision-sphere-distance")));

        MaxDistanceKeyword = ((global::clojure.lang.Keyword)(RT.keyword(null, "max-distance")));
    }
    
    /// <summary>
    /// Stores the FieldInfos exactly as given, with no null or type check; the casts in invoke are
    /// where a wrong object would fail.
    /// </summary>
    public ClothCoefficientUpdater(object __collisionSphereRadius1, object __maxDistance1, object __maxDistanceBias1, object __collisionSphereDistance1) {
        
        this.CollisionSphereRadiusField = ((object)(__collisionSphereRadius1));

        this.MaxDistanceField = ((object)(__maxDistance1));

        this.MaxDistanceBiasField = ((object)(__maxDistanceBias1));

        this.CollisionSphereDistanceField = ((object)(__collisionSphereDistance1));
    }

    /// <summary>
    /// t is a boxed ClothSkinningCoefficient. FieldInfo.SetValue on a boxed struct changes that
    /// box, so the write is kept, and returning t hands it to the next reduce-kv step. Example:
    /// spec {:max-distance 0.5 :collision-sphere-radius 0.1} gives one call that sets maxDistance
    /// on the box, then a second that sets collisionSphereRadius on the same box. Any other key,
    /// including string or namespaced keys, leaves t untouched.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        // v is passed to SetValue without conversion, so it must already be a value the field's
        // type accepts through reflection; otherwise SetValue throws ArgumentException and the
        // whole reduce-kv aborts.
        if (object.ReferenceEquals(MaxDistanceBiasKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.MaxDistanceBiasField)).SetValue(t, v);
        } else if (object.ReferenceEquals(CollisionSphereRadiusKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.CollisionSphereRadiusField)).SetValue(t, v);
        } else if (object.ReferenceEquals(CollisionSphereDistanceKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.CollisionSphereDistanceField)).SetValue(t, v);
        } else if (object.ReferenceEquals(MaxDistanceKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.MaxDistanceField)).SetValue(t, v);
        }

        // Returns the same object it received, changed or not, so keys that match nothing do not
        // break the fold.
        return ((object)(t));
    }

    /// <summary>
    /// reduce-kv always calls its function with three arguments, which is the only arity
    /// implemented here.
    /// </summary>
    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for ClothSkinningCoefficient. It accepts an existing coefficient, an empty
/// vector, or a keyword map, and throws for anything else, including null.
/// </summary>
[global::System.Serializable]
public class ClothSkinningCoefficientHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object ClothSkinningCoefficientSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    /// <summary>
    /// unity.hydrate/constructor-vec is called on map specs; its result is only tested for
    /// truthiness and then counted.
    /// </summary>
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    /// <summary>
    /// clojure.core/reduce-kv folds the updater over every key/value pair of a map spec.
    /// </summary>
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    /// <summary>
    /// The :else keyword is interned and never null, so the test in invoke that uses it is always
    /// true.
    /// </summary>
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    /// <summary>
    /// The FieldInfos from ClothSkinningCoefficientFieldFactory, in the same order the updater's
    /// constructor expects; they are passed on unchanged to each updater.
    /// </summary>
    public object CollisionSphereRadiusField;
    
    public object MaxDistanceField;
    
    public object MaxDistanceBiasField;
    
    public object CollisionSphereDistanceField;
    
    static ClothSkinningCoefficientHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        ClothSkinningCoefficientSystemType = typeof(global::UnityEngine.ClothSkinningCoefficient);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    /// <summary>
    /// Parameter order matters: the factory passes the collisionSphereRadius field first and
    /// collisionSphereDistance last.
    /// </summary>
    public ClothSkinningCoefficientHydrator(object __collisionSphereRadius1, object __maxDistance1, object __maxDistanceBias1, object __collisionSphereDistance1) {
        
        this.CollisionSphereRadiusField = ((object)(__collisionSphereRadius1));

        this.MaxDistanceField = ((object)(__maxDistance1));

        this.MaxDistanceBiasField = ((object)(__maxDistanceBias1));

        this.CollisionSphereDistanceField = ((object)(__collisionSphereDistance1));
    }
    
    /// <summary>
    /// Tries four cases in order: an existing coefficient, a vector, a map, then anything else.
    /// Only the map case reads field values out of the spec.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        // A value that already has the target type is returned as the same object, so hydrating a
        // hydrated value does no work.
        if (spec is global::UnityEngine.ClothSkinningCoefficient)
        {
            result = spec;
        }
        else 
        {
            // vector? is called through the var's root binding; its result is tested with Clojure
            // truthiness on the next line.
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            // Clojure truthiness: only null and Boolean false count as false, so any other object
            // returned by the predicate counts as true.
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // Only an empty vector is accepted. [] gives the default struct with every field
                // zero, while [1 2] reaches the default branch and throws.
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        // default(T) is boxed when it is assigned to the object result.
                        result = default(global::UnityEngine.ClothSkinningCoefficient);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    // constructor-vec extracts constructor arguments from the map, or returns null
                    // or false when there are none.
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    // A truthy argument list must be empty, because the only construction
                    // supported here is the parameterless default; any entries make the switch
                    // throw.
                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.ClothSkinningCoefficient);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        // With no constructor arguments, the fold starts from the zero-filled
                        // default struct, boxed into initial.
                        initial = default(global::UnityEngine.ClothSkinningCoefficient);
                    }

                    // A new updater is created for each map spec and gets this hydrator's
                    // FieldInfos. reduce-kv passes the boxed initial value as the first
                    // accumulator, and the box the updater returns becomes the result. For an
                    // empty map {} no call is made, so the result is the default struct.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new ClothCoefficientUpdater(this.CollisionSphereRadiusField,this.MaxDistanceField,this.MaxDistanceBiasField,this.CollisionSphereDistanceField),initial,spec);
                } else {
                    // Because ElseKeyword is never null, every spec that is not a coefficient,
                    // vector or map throws here; null also lands here, since vector? and map? are
                    // false for it, so result = null is not reached.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Matches the single-argument invoke; the hydrator is called with one spec at a time.
    /// </summary>
    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
/// <summary>
/// Zero-argument function that reflects the four public fields of ClothSkinningCoefficient by name
/// and builds a hydrator from them. Each call does new lookups and returns a new hydrator.
/// </summary>
[global::System.Serializable]
public class ClothSkinningCoefficientFieldFactory : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var IdentityFunctionVar;
    
    protected internal static object ClothSkinningCoefficientSystemType;
    
    static ClothSkinningCoefficientFieldFactory() {
        IdentityFunctionVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "identity")));

        ClothSkinningCoefficientSystemType = typeof(global::UnityEngine.ClothSkinningCoefficient);
    }
    
    public override object invoke() {
        // field is maxDistance, field1 is maxDistanceBias, field2 is collisionSphereRadius and
        // field3 is collisionSphereDistance. Each line sends the type through identity again
        // before calling GetField.
        var field = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(ClothSkinningCoefficientSystemType)).GetField(((global::System.String)("maxDistance")));

        var field1 = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(ClothSkinningCoefficientSystemType)).GetField(((global::System.String)("maxDistanceBias")));

        var field2 = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(ClothSkinningCoefficientSystemType)).GetField(((global::System.String)("collisionSphereRadius")));

        var field3 = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(ClothSkinningCoefficientSystemType)).GetField(((global::System.String)("collisionSphereDistance")));

        // The arguments are reordered to match the hydrator constructor, which takes
        // collisionSphereRadius first; changing either side alone would swap which struct field a
        // keyword writes to.
        return new ClothSkinningCoefficientHydrator(field2,field,field1,field3);
    }

    /// <summary>
    /// Called with no arguments only.
    /// </summary>
    public override bool HasArity(int __arity) {
        return __arity == 0;
    }
}
/// <summary>
/// Reducing function for PlayMode map specs. Its only recognised key is :value__, whose value is
/// converted to the enum's underlying field type and written into the boxed enum accumulator.
/// </summary>
[global::System.Serializable]
public class PlayModeValueUpdater : global::clojure.lang.AFunction
{
    
    /// <summary>
    /// The keyword :value__ matches the name of the enum's backing field, so a spec such as
    /// {:value__ 1} sets the raw numeric value.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    /// <summary>
    /// FieldInfo for PlayMode's value__ field, looked up by PlayModeValueFactory and passed through
    /// PlayModeHydrator.
    /// </summary>
    public object ValueField;
    
    static PlayModeValueUpdater() {
        ValueKeyword = ((global::clojure.lang.Keyword)(RT.keyword((string)null, "value__")));

    }
    
    public PlayModeValueUpdater(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }

    /// <summary>
    /// t is a boxed PlayMode, so SetValue changes it in place. Convert.ChangeType turns the spec
    /// value into the field's integral type; for example a 64-bit 1 becomes that type's 1 and the
    /// box then holds PlayMode value 1. Values that do not fit throw OverflowException, and
    /// non-convertible objects throw InvalidCastException. No check is made that the number is a
    /// defined enum member.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        // A null v skips conversion and is passed to SetValue as null; any key other than :value__
        // is ignored.
        if (object.ReferenceEquals(ValueKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.ValueField)).SetValue(t, v == null ? null : Convert.ChangeType(v, ((global::System.Reflection.FieldInfo)(this.ValueField)).FieldType));
        }

        // The possibly changed box is returned so reduce-kv can thread it into the next entry.
        return ((object)(t));
    }

    /// <summary>
    /// Three arguments: accumulator, key and value, as reduce-kv supplies them.
    /// </summary>
    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for UnityEngine.PlayMode with the same cases as the coefficient hydrator:
/// existing value, empty vector, keyword map, or an exception.
/// </summary>
[global::System.Serializable]
public class PlayModeHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object PlayModeSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    /// <summary>
    /// The value__ FieldInfo, passed on unchanged to every PlayModeValueUpdater this hydrator
    /// creates.
    /// </summary>
    public object ValueField;
    
    static PlayModeHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        PlayModeSystemType = typeof(global::UnityEngine.PlayMode);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    public PlayModeHydrator(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }
    
    /// <summary>
    /// Returns a boxed PlayMode for every accepted spec; every other input, null included, throws.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        // A PlayMode passed in, boxed or not, is returned as the same object.
        if (spec is global::UnityEngine.PlayMode)
        {
            result = spec;
        }
        else 
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            // Any value except null and false from vector? selects the vector branch.
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // [] gives default(PlayMode), the enum value with numeric zero; a vector with any
                // elements throws "Unsupported constructor arity".
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        result = default(global::UnityEngine.PlayMode);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                // Map specs are folded; for {:value__ 1} the result is the PlayMode whose numeric
                // value is 1.
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    // A non-empty constructor argument list throws, as only the zero-argument form
                    // is accepted.
                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.PlayMode);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(global::UnityEngine.PlayMode);
                    }

                    // reduce-kv starts from the boxed default (numeric zero) and applies the
                    // updater to every entry; with no :value__ key the result stays zero.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new PlayModeValueUpdater(this.ValueField),initial,spec);
                } else {
                    // This test always passes because the keyword is never null, so the exception
                    // is thrown for any spec that is not a PlayMode, vector or map.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
/// <summary>
/// Zero-argument factory that reflects PlayMode's value__ field and wraps it in a new
/// PlayModeHydrator on every call.
/// </summary>
[global::System.Serializable]
public class PlayModeValueFactory : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var IdentityFunctionVar;
    
    protected internal static object PlayModeSystemType;
    
    static PlayModeValueFactory() {
        IdentityFunctionVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "identity")));

        PlayModeSystemType = typeof(global::UnityEngine.PlayMode);
    }
    
    public override object invoke() {
        // The type is sent through identity's root binding and then searched for its public
        // value__ field.
        var field = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(PlayModeSystemType)).GetField(((global::System.String)("value__")));

        return new PlayModeHydrator(field);
    }

    public override bool HasArity(int __arity) {
        return __arity == 0;
    }
}
/// <summary>
/// Reducing function for UnityEngine.Rendering.CullMode map specs; it converts and writes only the
/// :value__ entry and passes every other entry through unchanged.
/// </summary>
[global::System.Serializable]
public class CullModeValueUpdater : global::clojure.lang.AFunction
{
    
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    /// <summary>
    /// FieldInfo for CullMode's value__ field, supplied through CullModeHydrator.
    /// </summary>
    public object ValueField;
    
    static CullModeValueUpdater() {
        ValueKeyword = ((global::clojure.lang.Keyword)(RT.keyword((string)null, "value__")));

    }
    
    public CullModeValueUpdater(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }

    /// <summary>
    /// Writes into the boxed CullMode t. Example: k = :value__, v = 2 converts 2 to the field type,
    /// and t then holds CullMode numeric 2. Out-of-range numbers throw OverflowException from
    /// Convert.ChangeType.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        if (object.ReferenceEquals(ValueKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.ValueField)).SetValue(t, v == null ? null : Convert.ChangeType(v, ((global::System.Reflection.FieldInfo)(this.ValueField)).FieldType));
        }

        // Always returns the accumulator object it was given.
        return ((object)(t));
    }

    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for UnityEngine.Rendering.CullMode, following the same four-case dispatch
/// as the other hydrators here.
/// </summary>
[global::System.Serializable]
public class CullModeHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object CullModeSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static CullModeHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        CullModeSystemType = typeof(global::UnityEngine.Rendering.CullMode);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    public CullModeHydrator(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }
    
    /// <summary>
    /// Accepts a CullMode, an empty vector or a map; anything else, null included, throws
    /// "Unsupported hydration spec".
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is global::UnityEngine.Rendering.CullMode)
        {
            result = spec;
        }
        else 
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // Only a count of 0 is handled: [] gives the zero CullMode and any longer vector
                // throws.
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        result = default(global::UnityEngine.Rendering.CullMode);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    // A falsy result from constructor-vec means no constructor arguments, and the
                    // fold then starts from the default CullMode.
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.Rendering.CullMode);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(global::UnityEngine.Rendering.CullMode);
                    }

                    // The fold's result is the box returned by the last updater call; for {} it is
                    // the boxed default.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new CullModeValueUpdater(this.ValueField),initial,spec);
                } else {
                    // Always true, since the :else keyword is a non-null interned object.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
/// <summary>
/// Zero-argument factory; each call reflects CullMode's value__ field and returns a new
/// CullModeHydrator that holds it.
/// </summary>
[global::System.Serializable]
public class CullModeValueFactory : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var IdentityFunctionVar;
    
    protected internal static object CullModeSystemType;
    
    static CullModeValueFactory() {
        IdentityFunctionVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "identity")));

        CullModeSystemType = typeof(global::UnityEngine.Rendering.CullMode);
    }
    
    public override object invoke() {
        var field = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(CullModeSystemType)).GetField(((global::System.String)("value__")));

        return new CullModeHydrator(field);
    }

    public override bool HasArity(int __arity) {
        return __arity == 0;
    }
}
/// <summary>
/// Reducing function for UnityEngine.Rendering.BlendMode map specs, keyed only on :value__.
/// </summary>
[global::System.Serializable]
public class BlendModeValueUpdater : global::clojure.lang.AFunction
{
    
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static BlendModeValueUpdater() {
        ValueKeyword = ((global::clojure.lang.Keyword)(RT.keyword((string)null, "value__")));

    }
    
    public BlendModeValueUpdater(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }

    /// <summary>
    /// Same in-place write on a boxed enum as the other value updaters: {:value__ 5} gives
    /// BlendMode numeric 5 after Convert.ChangeType to the field's type, and other keys are
    /// skipped.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        if (object.ReferenceEquals(ValueKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.ValueField)).SetValue(t, v == null ? null : Convert.ChangeType(v, ((global::System.Reflection.FieldInfo)(this.ValueField)).FieldType));
        }

        return ((object)(t));
    }

    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for UnityEngine.Rendering.BlendMode that returns a boxed BlendMode or
/// throws.
/// </summary>
[global::System.Serializable]
public class BlendModeHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object BlendModeSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static BlendModeHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        BlendModeSystemType = typeof(global::UnityEngine.Rendering.BlendMode);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    public BlendModeHydrator(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }
    
    /// <summary>
    /// The checks run in a fixed order. An existing BlendMode is returned first, so it is never
    /// treated as a vector or a map.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is global::UnityEngine.Rendering.BlendMode)
        {
            result = spec;
        }
        else 
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // [] gives default(BlendMode), numeric zero; [1] throws because the switch has
                // only a zero case.
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        result = default(global::UnityEngine.Rendering.BlendMode);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    // Constructor arguments from constructor-vec must be empty or falsy; one or
                    // more entries throw.
                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.Rendering.BlendMode);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(global::UnityEngine.Rendering.BlendMode);
                    }

                    // A new BlendModeValueUpdater is made for each map spec, so nothing from one
                    // spec carries over to the next.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new BlendModeValueUpdater(this.ValueField),initial,spec);
                } else {
                    // Reached by every non-vector, non-map spec, and it always throws because
                    // ElseKeyword is never null.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
/// <summary>
/// Zero-argument factory that builds a BlendModeHydrator around BlendMode's reflected value__
/// field.
/// </summary>
[global::System.Serializable]
public class BlendModeValueFactory : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var IdentityFunctionVar;
    
    protected internal static object BlendModeSystemType;
    
    static BlendModeValueFactory() {
        IdentityFunctionVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "identity")));

        BlendModeSystemType = typeof(global::UnityEngine.Rendering.BlendMode);
    }
    
    public override object invoke() {
        var field = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(BlendModeSystemType)).GetField(((global::System.String)("value__")));

        return new BlendModeHydrator(field);
    }

    public override bool HasArity(int __arity) {
        return __arity == 0;
    }
}
/// <summary>
/// Reducing function for UnityEngine.SendMessageOptions map specs; it writes :value__ into the
/// enum's backing field after converting it.
/// </summary>
[global::System.Serializable]
public class SendMessageOptionsValueUpdater : global::clojure.lang.AFunction
{
    
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static SendMessageOptionsValueUpdater() {
        ValueKeyword = ((global::clojure.lang.Keyword)(RT.keyword((string)null, "value__")));

    }
    
    public SendMessageOptionsValueUpdater(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }

    /// <summary>
    /// For t a boxed SendMessageOptions, k = :value__ and v = 1, the value is converted to the
    /// field type and stored, and t is returned holding numeric 1. Non-numeric values that
    /// Convert.ChangeType cannot handle throw InvalidCastException or FormatException.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        if (object.ReferenceEquals(ValueKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.ValueField)).SetValue(t, v == null ? null : Convert.ChangeType(v, ((global::System.Reflection.FieldInfo)(this.ValueField)).FieldType));
        }

        return ((object)(t));
    }

    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for UnityEngine.SendMessageOptions, using the same dispatch and exceptions
/// as the other hydrators in this file.
/// </summary>
[global::System.Serializable]
public class SendMessageOptionsHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object SendMessageOptionsSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static SendMessageOptionsHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        SendMessageOptionsSystemType = typeof(global::UnityEngine.SendMessageOptions);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    public SendMessageOptionsHydrator(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }
    
    /// <summary>
    /// The result is the same object for an existing SendMessageOptions, and a boxed default or
    /// folded value for vectors and maps.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is global::UnityEngine.SendMessageOptions)
        {
            result = spec;
        }
        else 
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // [] gives default(SendMessageOptions), numeric zero; any non-empty vector throws.
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        result = default(global::UnityEngine.SendMessageOptions);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    // constructor-vec is consulted even for this enum; only an empty or falsy
                    // result is accepted.
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.SendMessageOptions);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(global::UnityEngine.SendMessageOptions);
                    }

                    // Folds the map onto a boxed zero value; a map without :value__ yields numeric
                    // zero.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new SendMessageOptionsValueUpdater(this.ValueField),initial,spec);
                } else {
                    // Throws for every spec that fell through the earlier checks; the keyword test
                    // cannot be false.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
/// <summary>
/// Zero-argument factory that reflects the value__ field of SendMessageOptions and returns a new
/// hydrator each call.
/// </summary>
[global::System.Serializable]
public class SendMessageOptionsValueFactory : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var IdentityFunctionVar;
    
    protected internal static object SendMessageOptionsSystemType;
    
    static SendMessageOptionsValueFactory() {
        IdentityFunctionVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "identity")));

        SendMessageOptionsSystemType = typeof(global::UnityEngine.SendMessageOptions);
    }
    
    public override object invoke() {
        var field = ((System.Type)((IFn)IdentityFunctionVar.getRawRoot()).invoke(SendMessageOptionsSystemType)).GetField(((global::System.String)("value__")));

        return new SendMessageOptionsHydrator(field);
    }

    public override bool HasArity(int __arity) {
        return __arity == 0;
    }
}
/// <summary>
/// Reducing function for UnityEngine.PrimitiveType map specs that recognises only the :value__ key.
/// </summary>
[global::System.Serializable]
public class PrimitiveTypeValueUpdater : global::clojure.lang.AFunction
{
    
    protected internal static clojure.lang.Keyword ValueKeyword;
    
    public object ValueField;
    
    static PrimitiveTypeValueUpdater() {
        ValueKeyword = ((global::clojure.lang.Keyword)(RT.keyword((string)null, "value__")));

    }
    
    public PrimitiveTypeValueUpdater(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }

    /// <summary>
    /// Writes into the boxed PrimitiveType t. {:value__ 3} gives numeric 3 after conversion to the
    /// field type, whether or not 3 names a defined member; keys other than :value__ leave t as it
    /// was.
    /// </summary>
    public override object invoke(object t, object k, object v) {
        if (object.ReferenceEquals(ValueKeyword, k)) {
            ((global::System.Reflection.FieldInfo)(this.ValueField)).SetValue(t, v == null ? null : Convert.ChangeType(v, ((global::System.Reflection.FieldInfo)(this.ValueField)).FieldType));
        }

        return ((object)(t));
    }

    public override bool HasArity(int __arity) {
        return __arity == 3;
    }
}
/// <summary>
/// One-argument hydrator for UnityEngine.PrimitiveType: an existing value, an empty vector or a
/// keyword map is accepted, and anything else throws.
/// </summary>
[global::System.Serializable]
public class PrimitiveTypeHydrator : global::clojure.lang.AFunction
{
    
    protected internal static global::clojure.lang.Var InstanceCheckVar;
    
    protected internal static object PrimitiveTypeSystemType;
    
    protected internal static global::clojure.lang.Var VectorPredicateVar;
    
    protected internal static global::clojure.lang.Var CountVar;
    
    protected internal static object ZeroCountConstant;
    
    protected internal static global::clojure.lang.Var MapPredicateVar;
    
    protected internal static global::clojure.lang.Var ConstructorVecVar;
    
    protected internal static object ZeroIndexConstant;
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    protected internal static clojure.lang.Keyword ElseKeyword;
    
    public object ValueField;
    
    static PrimitiveTypeHydrator() {
        InstanceCheckVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "instance?")));

        PrimitiveTypeSystemType = typeof(global::UnityEngine.PrimitiveType);

        VectorPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "vector?")));

        CountVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "count")));

        ZeroCountConstant = ((global::System.Int32)(0));

        MapPredicateVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "map?")));

        ConstructorVecVar = ((global::clojure.lang.Var)(RT.var("unity.hydrate", "constructor-vec")));

        ZeroIndexConstant = ((global::System.Int32)(0));

        ReduceKvVar = ((global::clojure.lang.Var)(RT.var("clojure.core", "reduce-kv")));

        ElseKeyword = ((clojure.lang.Keyword)(RT.keyword(((string)null), "else")));
    }
    
    public PrimitiveTypeHydrator(object __value__1) {
        
        this.ValueField = ((object)(__value__1));
    }
    
    /// <summary>
    /// Returns a boxed PrimitiveType. The map branch is the only one that reads a number from the
    /// spec.
    /// </summary>
    public override object invoke(object spec) {
        object result;
        if (spec is global::UnityEngine.PrimitiveType)
        {
            result = spec;
        }
        else 
        {
            var isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
            
            if (isVector != null && (!(isVector is bool) || (bool)isVector))
            {
                // [] gives default(PrimitiveType), numeric zero; any element count other than 0
                // throws.
                var count = global::clojure.lang.RT.count(spec);
                switch (count)
                {
                    case 0:
                        result = default(global::UnityEngine.PrimitiveType);
                        break;
                    default:
                        throw new global::System.Exception("Unsupported constructor arity");
                }
            } else {
                var isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec);
                
                if (isMap != null && (!(isMap is bool) || (bool)isMap))
                {
                    object initial;
                    // Only an empty or falsy constructor argument list from constructor-vec lets
                    // the fold go ahead.
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);

                    if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
                    {
                        var argCount = global::clojure.lang.RT.count(constructorArgs);
                        switch (argCount)
                        {
                            case 0:
                                initial = default(global::UnityEngine.PrimitiveType);
                                break;
                            default:
                                throw new global::System.Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(global::UnityEngine.PrimitiveType);
                    }

                    // reduce-kv starts from the boxed default and returns the box as changed by
                    // the last matching :value__ entry.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new PrimitiveTypeValueUpdater(this.ValueField),initial,spec);
                } else {
                    // ElseKeyword is never null, so every spec that is not a PrimitiveType, vector
                    // or map throws here.
                    if (((object)(ElseKeyword)) != null)
                        throw new global::System.Exception("Unsupported hydration spec");
                    
                    result = null;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Matches the single-spec invoke above.
    /// </summary>
    public override bool HasArity(int __arity) {
        return __arity == 1;
    }
}
