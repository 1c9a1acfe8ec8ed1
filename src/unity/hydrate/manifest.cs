/*
 * Applies Clojure maps to objects of Unity types by writing public fields through reflection. The
 * types come in groups of a factory, a reducer and a setter. A factory takes no arguments: it
 * looks up one or more fields on a fixed Unity type and returns a reducer that holds the resulting
 * FieldInfo objects. The reducer is called with a target and a map, and runs
 * clojure.core/reduce-kv over the map with a new setter, starting from the target. The setter
 * matches each key by reference against interned keywords, writes the matching field and returns
 * the same target, so every entry lands on one object. Setters keyed on :value__ convert the value
 * to the field's type first; the other setters store values as given.
 */
using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Reducer for the TouchPhase group. It holds the value__ FieldInfo from TouchPhaseMapFactory and
/// applies a map to a target by passing an UnboundValueFieldSetter to reduce-kv.
/// </summary>
[Serializable]
public class TouchPhaseMapReducer : AFunction {
    /// <summary>
    /// Var for clojure.core/reduce-kv, resolved once in the static constructor. Its root is read
    /// again on every invoke, so a later change to that root takes effect; thread-local bindings
    /// are not consulted.
    /// </summary>
    protected internal static Var ReduceKvFn;
    /// <summary>
    /// FieldInfo kept as object and handed unchanged to each setter this reducer creates.
    /// </summary>
    public object ValueField;

    static TouchPhaseMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public TouchPhaseMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Builds a new setter per call and folds it over map with target as the initial accumulator.
    /// With a nil or empty map, reduce-kv returns target untouched. Otherwise the result is
    /// whatever the last setter call returned.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new UnboundValueFieldSetter(ValueField), target, map);
    }

    /// <summary>
    /// Only the two-argument invoke (target, map) is implemented.
    /// </summary>
    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the TouchPhase group. Each call looks up value__ on UnityEngine.TouchPhase and
/// returns a reducer bound to that field.
/// </summary>
[Serializable]
public class TouchPhaseMapFactory : AFunction {
    /// <summary>
    /// Var for clojure.core/identity. Invoking its root on EnumType returns the same Type object,
    /// which invoke then casts to Type.
    /// </summary>
    protected internal static Var IdentityFn;
    /// <summary>
    /// Holds typeof(UnityEngine.TouchPhase). On an enum type, value__ is the public instance field
    /// that stores the underlying number.
    /// </summary>
    protected internal static object EnumType;

    static TouchPhaseMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.TouchPhase);
    }

    public TouchPhaseMapFactory() {
    }

    /// <summary>
    /// The lookup is repeated on every call rather than kept in a static. GetField returns null
    /// when the type has no public instance field of that name. In that case the failure only
    /// appears later, when a map carries the matching key and SetValue is called through the null.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new TouchPhaseMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the AudioRolloffMode group. reduce-kv calls it once for each map entry.
/// </summary>
[Serializable]
public class AudioRolloffValueSetter : AFunction {
    /// <summary>
    /// Keyword :value__ with no namespace. RT.keyword interns keywords, so the reference comparison
    /// in invoke matches any :value__ key created the same way.
    /// </summary>
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static AudioRolloffValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public AudioRolloffValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Receives (accumulator, key, value) from reduce-kv. Any key other than :value__ leaves target
    /// unchanged; this includes strings, symbols and namespaced keywords. The setter returns target
    /// rather than the written value so that the same object becomes the accumulator for the next
    /// entry.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        // Convert.ChangeType brings the value to the field's own type before writing. For example,
        // a Clojure long 2 becomes Int32 2 when the enum's underlying type is int. A value outside
        // the field type's range throws OverflowException. A value that is not IConvertible throws
        // InvalidCastException. Null skips conversion and goes to SetValue as is.
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the AudioRolloffMode group. It wraps the value__ FieldInfo produced by
/// AudioRolloffMapFactory.
/// </summary>
[Serializable]
public class AudioRolloffMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static AudioRolloffMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public AudioRolloffMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// A fresh setter is made on every call, so the reducer itself keeps no state between calls;
    /// all writes go into target.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new AudioRolloffValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the AudioRolloffMode group. invoke resolves value__ and returns a new
/// AudioRolloffMapReducer.
/// </summary>
[Serializable]
public class AudioRolloffMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static AudioRolloffMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.AudioRolloffMode);
    }

    public AudioRolloffMapFactory() {
    }

    /// <summary>
    /// Repeats the reflection lookup on each call and wraps the result in a new reducer.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new AudioRolloffMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the RigidbodyConstraints group. It uses the same converting write on value__
/// as the other enum setters.
/// </summary>
[Serializable]
public class RigidbodyConstraintsValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static RigidbodyConstraintsValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public RigidbodyConstraintsValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// ChangeType targets the numeric field type, not the enum. As a result, any number in range of
    /// the underlying type is stored, whether or not it equals a single named member.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the RigidbodyConstraints group. It pairs the value__ field with a new
/// RigidbodyConstraintsValueSetter per call.
/// </summary>
[Serializable]
public class RigidbodyConstraintsMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static RigidbodyConstraintsMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public RigidbodyConstraintsMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// target is both the starting accumulator and, unless a setter throws, the value returned.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new RigidbodyConstraintsValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the RigidbodyConstraints group. It resolves value__ on
/// UnityEngine.RigidbodyConstraints.
/// </summary>
[Serializable]
public class RigidbodyConstraintsMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static RigidbodyConstraintsMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.RigidbodyConstraints);
    }

    public RigidbodyConstraintsMapFactory() {
    }

    /// <summary>
    /// Produces a reducer bound to the field found; if the field is missing, a null is stored in
    /// it.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new RigidbodyConstraintsMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the CombineInstance group. It routes three keywords to three separately
/// resolved fields.
/// </summary>
[Serializable]
public class CombineInstanceSetter : AFunction {
    /// <summary>
    /// The hyphenated keyword names are fixed here. The link from :sub-mesh-index to the field
    /// subMeshIndex comes from this pairing and from the factory's lookups, not from any name
    /// conversion.
    /// </summary>
    protected internal static Keyword MeshKeyword;
    protected internal static Keyword TransformKeyword;
    protected internal static Keyword SubMeshIndexKeyword;
    /// <summary>
    /// FieldInfo objects resolved by CombineInstanceMapFactory, typed as object and cast to
    /// FieldInfo at each write.
    /// </summary>
    public object MeshField;
    public object TransformField;
    public object SubMeshIndexField;

    static CombineInstanceSetter() {
        MeshKeyword = RT.keyword(null, "mesh");
        TransformKeyword = RT.keyword(null, "transform");
        SubMeshIndexKeyword = RT.keyword(null, "sub-mesh-index");
    }

    public CombineInstanceSetter(object meshField, object transformField, object subMeshIndexField) {
        MeshField = meshField;
        TransformField = transformField;
        SubMeshIndexField = subMeshIndexField;
    }

    /// <summary>
    /// Tests mesh, then transform, then sub-mesh-index, and at most one branch runs per entry. No
    /// conversion is applied, so each value must already have a type that FieldInfo.SetValue
    /// accepts for that field. For example, a Clojure long given for an int field is rejected with
    /// an ArgumentException.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)MeshKeyword)
            ((FieldInfo)MeshField).SetValue(target, value);
        else if (key == (object)TransformKeyword)
            ((FieldInfo)TransformField).SetValue(target, value);
        else if (key == (object)SubMeshIndexKeyword)
            ((FieldInfo)SubMeshIndexField).SetValue(target, value);
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the CombineInstance group. It carries the three FieldInfo objects into each new
/// setter.
/// </summary>
[Serializable]
public class CombineInstanceMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object MeshField;
    public object TransformField;
    public object SubMeshIndexField;

    static CombineInstanceMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public CombineInstanceMapReducer(object meshField, object transformField, object subMeshIndexField) {
        MeshField = meshField;
        TransformField = transformField;
        SubMeshIndexField = subMeshIndexField;
    }

    /// <summary>
    /// When target is a boxed struct such as a CombineInstance, SetValue writes into that box and
    /// the same box is returned. The caller must therefore use the returned object; an unboxed copy
    /// taken before the call does not show the writes.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new CombineInstanceSetter(MeshField, TransformField, SubMeshIndexField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the CombineInstance group. It resolves three fields on UnityEngine.CombineInstance.
/// </summary>
[Serializable]
public class CombineInstanceMapFactory : AFunction {
    protected internal static Var IdentityFn;
    /// <summary>
    /// Holds typeof(UnityEngine.CombineInstance), the type all three GetField calls in invoke run
    /// against.
    /// </summary>
    protected internal static object EnumType;

    static CombineInstanceMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.CombineInstance);
    }

    public CombineInstanceMapFactory() {
    }

    /// <summary>
    /// Fields are looked up in the order mesh, subMeshIndex, transform but passed as (mesh,
    /// transform, subMeshIndex) to match the reducer's parameter order. Changing one side without
    /// the other would cross the fields, and values would be written into the wrong member.
    /// </summary>
    public override object invoke() {
        object meshField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("mesh");
        object subMeshIndexField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("subMeshIndex");
        object transformField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("transform");
        return new CombineInstanceMapReducer(meshField, transformField, subMeshIndexField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the SocialPlatforms Range group. It handles two keys, :from and :count.
/// </summary>
[Serializable]
public class RangeSetter : AFunction {
    protected internal static Keyword FromKeyword;
    protected internal static Keyword CountKeyword;
    public object FromField;
    public object CountField;

    static RangeSetter() {
        FromKeyword = RT.keyword(null, "from");
        CountKeyword = RT.keyword(null, "count");
    }

    public RangeSetter(object fromField, object countField) {
        FromField = fromField;
        CountField = countField;
    }

    /// <summary>
    /// Consider a map {:from 5 :count 10} whose values already have the field types. One entry
    /// writes from = 5 and returns target, and the other writes count = 10 on the same target.
    /// Visit order does not matter because the two keys write different fields.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)FromKeyword)
            ((FieldInfo)FromField).SetValue(target, value);
        else if (key == (object)CountKeyword)
            ((FieldInfo)CountField).SetValue(target, value);
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the Range group. It holds the from and count FieldInfo objects.
/// </summary>
[Serializable]
public class RangeMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object FromField;
    public object CountField;

    static RangeMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public RangeMapReducer(object fromField, object countField) {
        FromField = fromField;
        CountField = countField;
    }

    /// <summary>
    /// The two fields are passed to RangeSetter in (from, count) order, which matches its
    /// constructor.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new RangeSetter(FromField, CountField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the Range group. It resolves from and count on UnityEngine.SocialPlatforms.Range.
/// </summary>
[Serializable]
public class RangeMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static RangeMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        // Holds the Range type from the UnityEngine.SocialPlatforms namespace, which both lookups
        // use.
        EnumType = typeof(UnityEngine.SocialPlatforms.Range);
    }

    public RangeMapFactory() {
    }

    /// <summary>
    /// Each field is resolved by exact, case-sensitive name, matching the :from and :count keys
    /// used by RangeSetter.
    /// </summary>
    public override object invoke() {
        object fromField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("from");
        object countField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("count");
        return new RangeMapReducer(fromField, countField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the NavMeshTriangulation group. It handles the keys :layers, :indices and
/// :vertices.
/// </summary>
[Serializable]
public class NavMeshTriangulationSetter : AFunction {
    protected internal static Keyword LayersKeyword;
    protected internal static Keyword IndicesKeyword;
    protected internal static Keyword VerticesKeyword;
    public object VerticesField;
    public object IndicesField;
    public object LayersField;

    static NavMeshTriangulationSetter() {
        LayersKeyword = RT.keyword(null, "layers");
        IndicesKeyword = RT.keyword(null, "indices");
        VerticesKeyword = RT.keyword(null, "vertices");
    }

    public NavMeshTriangulationSetter(object verticesField, object indicesField, object layersField) {
        VerticesField = verticesField;
        IndicesField = indicesField;
        LayersField = layersField;
    }

    /// <summary>
    /// Keys are tested in the order layers, indices, vertices, the reverse of the constructor
    /// order. Values are stored as given. When a field's type is a reference type, SetValue stores
    /// that reference, so target shares the object found in the map.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)LayersKeyword)
            ((FieldInfo)LayersField).SetValue(target, value);
        else if (key == (object)IndicesKeyword)
            ((FieldInfo)IndicesField).SetValue(target, value);
        else if (key == (object)VerticesKeyword)
            ((FieldInfo)VerticesField).SetValue(target, value);
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the NavMeshTriangulation group. It holds the vertices, indices and layers fields in
/// that order.
/// </summary>
[Serializable]
public class NavMeshTriangulationMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object VerticesField;
    public object IndicesField;
    public object LayersField;

    static NavMeshTriangulationMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public NavMeshTriangulationMapReducer(object verticesField, object indicesField, object layersField) {
        VerticesField = verticesField;
        IndicesField = indicesField;
        LayersField = layersField;
    }

    /// <summary>
    /// Builds the setter with the same (vertices, indices, layers) order as its own constructor.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new NavMeshTriangulationSetter(VerticesField, IndicesField, LayersField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the NavMeshTriangulation group. It resolves three fields on
/// UnityEngine.NavMeshTriangulation.
/// </summary>
[Serializable]
public class NavMeshTriangulationMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static NavMeshTriangulationMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.NavMeshTriangulation);
    }

    public NavMeshTriangulationMapFactory() {
    }

    /// <summary>
    /// The lookups run in the same order as the reducer's parameters, so no reordering happens
    /// here.
    /// </summary>
    public override object invoke() {
        object verticesField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("vertices");
        object indicesField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("indices");
        object layersField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("layers");
        return new NavMeshTriangulationMapReducer(verticesField, indicesField, layersField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the LayerMask group. Unlike the enum setters, it is keyed on :value, without
/// underscores, and writes without conversion.
/// </summary>
[Serializable]
public class LayerMaskValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static LayerMaskValueSetter() {
        ValueKeyword = RT.keyword(null, "value");
    }

    public LayerMaskValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// The value must already suit the field's type, because it reaches SetValue untouched. Keys
    /// other than :value are ignored.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value);
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the LayerMask group. It pairs the value field with a new LayerMaskValueSetter per
/// call.
/// </summary>
[Serializable]
public class LayerMaskMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static LayerMaskMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public LayerMaskMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Follows the same reduce-kv pattern as the other reducers; the target object passed in is
    /// also what comes back.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new LayerMaskValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the LayerMask group. It resolves a field named value on UnityEngine.LayerMask.
/// </summary>
[Serializable]
public class LayerMaskMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static LayerMaskMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.LayerMask);
    }

    public LayerMaskMapFactory() {
    }

    /// <summary>
    /// Looks up "value" rather than "value__", which matches the :value key LayerMaskValueSetter
    /// tests.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value");
        return new LayerMaskMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the JointDriveMode group. It performs the converting write on value__.
/// </summary>
[Serializable]
public class JointDriveModeValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static JointDriveModeValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public JointDriveModeValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// A value that ChangeType cannot turn into the field's type throws from this call. The
    /// exception ends the whole reduce-kv run, and entries already applied stay written on target.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the JointDriveMode group.
/// </summary>
[Serializable]
public class JointDriveModeMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static JointDriveModeMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public JointDriveModeMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Creates a JointDriveModeValueSetter bound to the stored field and folds it over map from
    /// target.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new JointDriveModeValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the JointDriveMode group. It resolves value__ on UnityEngine.JointDriveMode.
/// </summary>
[Serializable]
public class JointDriveModeMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static JointDriveModeMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.JointDriveMode);
    }

    public JointDriveModeMapFactory() {
    }

    public override object invoke() {
        // Wraps the value__ field, or a null if it is missing, in a new reducer.
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new JointDriveModeMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the AvatarIKGoal group, using the same key and conversion as the other
/// value__ setters.
/// </summary>
[Serializable]
public class AvatarIKGoalValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static AvatarIKGoalValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public AvatarIKGoalValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Only an entry keyed :value__ writes anything. The last such entry visited decides the stored
    /// value, and a map holds at most one.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the AvatarIKGoal group.
/// </summary>
[Serializable]
public class AvatarIKGoalMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static AvatarIKGoalMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public AvatarIKGoalMapReducer(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object map) {
        // A new AvatarIKGoalValueSetter per call means concurrent calls share only the FieldInfo,
        // not a setter instance.
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new AvatarIKGoalValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the AvatarIKGoal group. It resolves value__ on UnityEngine.AvatarIKGoal.
/// </summary>
[Serializable]
public class AvatarIKGoalMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static AvatarIKGoalMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.AvatarIKGoal);
    }

    public AvatarIKGoalMapFactory() {
    }

    /// <summary>
    /// Resolves the field through identity and GetField, then returns a reducer bound to it.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new AvatarIKGoalMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the TransparencySortMode group.
/// </summary>
[Serializable]
public class TransparencySortModeValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static TransparencySortModeValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public TransparencySortModeValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Converts the value to the type of value__ before writing. A null value is passed straight to
    /// SetValue without conversion.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the TransparencySortMode group.
/// </summary>
[Serializable]
public class TransparencySortModeMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static TransparencySortModeMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public TransparencySortModeMapReducer(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object map) {
        // Folds a new TransparencySortModeValueSetter over map, starting from target.
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new TransparencySortModeValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the TransparencySortMode group. It resolves value__ on
/// UnityEngine.TransparencySortMode.
/// </summary>
[Serializable]
public class TransparencySortModeMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static TransparencySortModeMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.TransparencySortMode);
    }

    public TransparencySortModeMapFactory() {
    }

    /// <summary>
    /// Each call resolves the field again and returns a new reducer.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new TransparencySortModeMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the JointDrive group. It routes four hyphenated keywords to four fields.
/// </summary>
[Serializable]
public class JointDriveSetter : AFunction {
    /// <summary>
    /// The keywords :maximum-force, :position-spring, :position-damper and :mode pair with the
    /// fields maximumForce, positionSpring, positionDamper and mode through the factory's lookups.
    /// </summary>
    protected internal static Keyword MaximumForceKeyword;
    protected internal static Keyword PositionSpringKeyword;
    protected internal static Keyword PositionDamperKeyword;
    protected internal static Keyword ModeKeyword;
    public object ModeField;
    public object PositionDamperField;
    public object PositionSpringField;
    public object MaximumForceField;

    static JointDriveSetter() {
        MaximumForceKeyword = RT.keyword(null, "maximum-force");
        PositionSpringKeyword = RT.keyword(null, "position-spring");
        PositionDamperKeyword = RT.keyword(null, "position-damper");
        ModeKeyword = RT.keyword(null, "mode");
    }

    public JointDriveSetter(object modeField, object positionDamperField, object positionSpringField, object maximumForceField) {
        ModeField = modeField;
        PositionDamperField = positionDamperField;
        PositionSpringField = positionSpringField;
        MaximumForceField = maximumForceField;
    }

    /// <summary>
    /// Tests the keys in the order maximum-force, position-spring, position-damper, mode. The :mode
    /// value is written without conversion. Converting a number goes through the separate
    /// JointDriveModeValueSetter path, so here the value must already be acceptable to SetValue for
    /// that field.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)MaximumForceKeyword)
            ((FieldInfo)MaximumForceField).SetValue(target, value);
        else if (key == (object)PositionSpringKeyword)
            ((FieldInfo)PositionSpringField).SetValue(target, value);
        else if (key == (object)PositionDamperKeyword)
            ((FieldInfo)PositionDamperField).SetValue(target, value);
        else if (key == (object)ModeKeyword)
            ((FieldInfo)ModeField).SetValue(target, value);
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the JointDrive group. It stores the four fields in the order (mode, positionDamper,
/// positionSpring, maximumForce).
/// </summary>
[Serializable]
public class JointDriveMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ModeField;
    public object PositionDamperField;
    public object PositionSpringField;
    public object MaximumForceField;

    static JointDriveMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public JointDriveMapReducer(object modeField, object positionDamperField, object positionSpringField, object maximumForceField) {
        ModeField = modeField;
        PositionDamperField = positionDamperField;
        PositionSpringField = positionSpringField;
        MaximumForceField = maximumForceField;
    }

    public override object invoke(object target, object map) {
        // Passes the fields to JointDriveSetter in the same order as both constructors.
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new JointDriveSetter(ModeField, PositionDamperField, PositionSpringField, MaximumForceField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the JointDrive group. It resolves four fields on UnityEngine.JointDrive.
/// </summary>
[Serializable]
public class JointDriveMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static JointDriveMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.JointDrive);
    }

    public JointDriveMapFactory() {
    }

    /// <summary>
    /// The lookups run in the order mode, positionSpring, positionDamper, maximumForce, but the
    /// constructor takes damper before spring. Swapping those two arguments would make
    /// :position-spring write the damper field and :position-damper write the spring field.
    /// </summary>
    public override object invoke() {
        object modeField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("mode");
        object positionSpringField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("positionSpring");
        object positionDamperField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("positionDamper");
        object maximumForceField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("maximumForce");
        return new JointDriveMapReducer(modeField, positionDamperField, positionSpringField, maximumForceField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Per-entry step for the UserAuthorization group, using the converting write on value__.
/// </summary>
[Serializable]
public class UserAuthorizationValueSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static UserAuthorizationValueSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public UserAuthorizationValueSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Returns target whether or not the key matched, so reduce-kv always keeps the same
    /// accumulator.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer for the UserAuthorization group.
/// </summary>
[Serializable]
public class UserAuthorizationMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static UserAuthorizationMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public UserAuthorizationMapReducer(object valueField) {
        ValueField = valueField;
    }

    public override object invoke(object target, object map) {
        // Folds a new UserAuthorizationValueSetter over map from target.
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new UserAuthorizationValueSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}

/// <summary>
/// Factory for the UserAuthorization group. It resolves value__ on UnityEngine.UserAuthorization.
/// </summary>
[Serializable]
public class UserAuthorizationMapFactory : AFunction {
    protected internal static Var IdentityFn;
    protected internal static object EnumType;

    static UserAuthorizationMapFactory() {
        IdentityFn = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.UserAuthorization);
    }

    public UserAuthorizationMapFactory() {
    }

    /// <summary>
    /// Looks up the field and returns a reducer that holds it.
    /// </summary>
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityFn.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new UserAuthorizationMapReducer(valueField);
    }

    public override bool HasArity(int arity) {
        return arity == 0;
    }
}

/// <summary>
/// Converting value__ setter not tied to any Unity type. The FieldInfo it receives decides both the
/// target type and what ChangeType converts to.
/// </summary>
[Serializable]
public class ValueFieldSetter : AFunction {
    protected internal static Keyword ValueKeyword;
    public object ValueField;

    static ValueFieldSetter() {
        ValueKeyword = RT.keyword(null, "value__");
    }

    public ValueFieldSetter(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Uses the same rules as the per-type value__ setters: only :value__ writes, null bypasses
    /// conversion, and target is returned for the next step.
    /// </summary>
    public override object invoke(object target, object key, object value) {
        if (key == (object)ValueKeyword)
            ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        return target;
    }

    public override bool HasArity(int arity) {
        return arity == 3;
    }
}

/// <summary>
/// Reducer that pairs a given FieldInfo with ValueFieldSetter, for use with whatever field the
/// caller supplies.
/// </summary>
[Serializable]
public class ValueFieldMapReducer : AFunction {
    protected internal static Var ReduceKvFn;
    public object ValueField;

    static ValueFieldMapReducer() {
        ReduceKvFn = RT.var("clojure.core", "reduce-kv");
    }

    public ValueFieldMapReducer(object valueField) {
        ValueField = valueField;
    }

    /// <summary>
    /// Folds a new ValueFieldSetter over map. The result is target, as modified by any :value__
    /// entry.
    /// </summary>
    public override object invoke(object target, object map) {
        return ((IFn)ReduceKvFn.getRawRoot()).invoke(new ValueFieldSetter(ValueField), target, map);
    }

    public override bool HasArity(int arity) {
        return arity == 2;
    }
}
