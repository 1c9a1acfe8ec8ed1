/// <summary>
/// Builds Clojure functions that copy the entries of a keyword-keyed map onto the fields of Unity
/// struct or enum objects by reflection. For each target type, a factory's zero-argument invoke
/// looks up the System.Reflection.FieldInfo objects and hands them to a reducer. The reducer's
/// two-argument invoke runs clojure.core/reduce-kv over the map, with a fresh field writer as the
/// step function and the target object as the accumulator. Each writer picks a case from bits of
/// the key's hash, confirms the key by reference against an interned keyword, sets that field, and
/// returns the same target. Keys that match no keyword are skipped, and the FieldInfo objects pass
/// unchanged from factory to reducer to writer.
/// </summary>
[System.Serializable]
public class WheelHitFieldWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Interned keywords built once in the static constructor. invoke compares incoming keys to
    /// them with ReferenceEquals, which works because Clojure interns keywords, so a key read as
    /// :normal anywhere is this same instance.
    /// </summary>
    protected internal static clojure.lang.Keyword NormalKey;
    protected internal static clojure.lang.Keyword PointKey;
    protected internal static clojure.lang.Keyword ForwardDirKey;
    protected internal static clojure.lang.Keyword SidewaysSlipKey;
    protected internal static clojure.lang.Keyword SidewaysDirKey;
    protected internal static clojure.lang.Keyword ForceKey;
    protected internal static clojure.lang.Keyword ForwardSlipKey;
    protected internal static clojure.lang.Keyword ColliderKey;
    
    /// <summary>
    /// Each of these eight fields holds the FieldInfo for the UnityEngine.WheelHit field of
    /// matching meaning. They are typed as Object and cast back to FieldInfo at the point of use.
    /// </summary>
    public System.Object ForwardSlipField;
    
    public System.Object SidewaysDirField;
    
    public System.Object ForwardDirField;
    
    public System.Object ColliderField;
    
    public System.Object ForceField;
    
    public System.Object NormalField;
    
    public System.Object SidewaysSlipField;
    
    public System.Object PointField;
    
    static WheelHitFieldWriter()
    {
        // A nil namespace gives unqualified keywords, so a map must use :normal and not a
        // namespaced :x/normal for the write to happen.
        NormalKey = clojure.lang.RT.keyword((string)null, "normal");
        PointKey = clojure.lang.RT.keyword((string)null, "point");
        ForwardDirKey = clojure.lang.RT.keyword((string)null, "forward-dir");
        SidewaysSlipKey = clojure.lang.RT.keyword((string)null, "sideways-slip");
        SidewaysDirKey = clojure.lang.RT.keyword((string)null, "sideways-dir");
        ForceKey = clojure.lang.RT.keyword((string)null, "force");
        ForwardSlipKey = clojure.lang.RT.keyword((string)null, "forward-slip");
        ColliderKey = clojure.lang.RT.keyword((string)null, "collider");
    }
    
    /// <summary>
    /// Every parameter is Object, so the compiler cannot catch a swapped argument. WheelHitReducer
    /// must pass the FieldInfo objects in exactly this positional order, or values land in the
    /// wrong field.
    /// </summary>
    public WheelHitFieldWriter(System.Object forwardSlip, System.Object sidewaysDir, System.Object forwardDir, System.Object collider, System.Object force, System.Object normal, System.Object sidewaysSlip, System.Object point)
    {
        ForwardSlipField = forwardSlip;
        SidewaysDirField = sidewaysDir;
        ForwardDirField = forwardDir;
        ColliderField = collider;
        ForceField = force;
        NormalField = normal;
        SidewaysSlipField = sidewaysSlip;
        PointField = point;
    }
    
    /// <summary>
    /// Step function for reduce-kv: target is the accumulator, and key and value are one map entry.
    /// It writes at most one field per call. The value is not converted, so it must already be
    /// assignable to the field's type for FieldInfo.SetValue to accept it.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // The bucket is bits 13 to 15 of the key's hash, 0 to 7, and the mask keeps it in range
        // even for a negative hash. Example: a hash of 40960 shifted right 13 is 5, and 5 & 7 is
        // 5, so only ForceKey is tested. The layout only works while each keyword's hash falls in
        // the bucket of its case.
        switch ((clojure.lang.Util.hash(key) >> 13) & 7)
        {
            case 0:
                // The reference test rejects any other key whose hash happens to fall in this
                // bucket. Without it, such a key would overwrite the normal field.
                if (ReferenceEquals(key, NormalKey))
                    ((System.Reflection.FieldInfo)NormalField).SetValue(target, value);
                break;
            case 1:
                if (ReferenceEquals(key, PointKey))
                    ((System.Reflection.FieldInfo)PointField).SetValue(target, value);
                break;
            case 2:
                if (ReferenceEquals(key, ForwardDirKey))
                    ((System.Reflection.FieldInfo)ForwardDirField).SetValue(target, value);
                break;
            case 3:
                if (ReferenceEquals(key, SidewaysSlipKey))
                    ((System.Reflection.FieldInfo)SidewaysSlipField).SetValue(target, value);
                break;
            case 4:
                if (ReferenceEquals(key, SidewaysDirKey))
                    ((System.Reflection.FieldInfo)SidewaysDirField).SetValue(target, value);
                break;
            case 5:
                if (ReferenceEquals(key, ForceKey))
                    ((System.Reflection.FieldInfo)ForceField).SetValue(target, value);
                break;
            case 6:
                if (ReferenceEquals(key, ForwardSlipKey))
                    ((System.Reflection.FieldInfo)ForwardSlipField).SetValue(target, value);
                break;
            case 7:
                if (ReferenceEquals(key, ColliderKey))
                    ((System.Reflection.FieldInfo)ColliderField).SetValue(target, value);
                break;
        }
        // Returning the target itself keeps one object as the accumulator across all entries, so
        // reduce-kv's result is the object every write went to.
        return target;
    }
    
    /// <summary>
    /// Reports true only for three arguments, the (target, key, value) shape reduce-kv uses.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Applies a whole map to one WheelHit target object. It holds the eight FieldInfo objects only to
/// pass them into a new WheelHitFieldWriter on each call.
/// </summary>
[System.Serializable]
public class WheelHitReducer : clojure.lang.AFunction
{
    /// <summary>
    /// Resolved once. Its root is read with getRawRoot on every invoke, so a later change to the
    /// root of clojure.core/reduce-kv is picked up.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object ForwardSlipField;
    
    public System.Object SidewaysDirField;
    
    public System.Object ForwardDirField;
    
    public System.Object ColliderField;
    
    public System.Object ForceField;
    
    public System.Object NormalField;
    
    public System.Object SidewaysSlipField;
    
    public System.Object PointField;
    
    static WheelHitReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    /// <summary>
    /// The order matches WheelHitFieldWriter's constructor and the order WheelHitReducerFactory
    /// passes its locals.
    /// </summary>
    public WheelHitReducer(System.Object forwardSlip, System.Object sidewaysDir, System.Object forwardDir, System.Object collider, System.Object force, System.Object normal, System.Object sidewaysSlip, System.Object point)
    {
        ForwardSlipField = forwardSlip;
        SidewaysDirField = sidewaysDir;
        ForwardDirField = forwardDir;
        ColliderField = collider;
        ForceField = force;
        NormalField = normal;
        SidewaysSlipField = sidewaysSlip;
        PointField = point;
    }
    
    /// <summary>
    /// Returns the target after every entry of map has gone through the writer. For an empty map,
    /// reduce-kv returns the target untouched. Example: for {:force f}, the writer runs once with
    /// (target, :force, f), sets the force field, and the same target comes back.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        // The arguments follow reduce-kv's (f init coll) order: writer, then target as the initial
        // accumulator, then the map.
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new WheelHitFieldWriter(ForwardSlipField, SidewaysDirField, ForwardDirField, ColliderField, ForceField, NormalField, SidewaysSlipField, PointField), target, map);
    }
    
    /// <summary>
    /// Reports true only for two arguments, target and map.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Zero-argument function that resolves the WheelHit fields and returns a ready WheelHitReducer.
/// </summary>
[System.Serializable]
public class WheelHitReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    /// <summary>
    /// The Type is kept as Object and cast back after passing through identity, which returns it
    /// unchanged.
    /// </summary>
    protected internal static System.Object WheelHitType;
    
    static WheelHitReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        WheelHitType = typeof(UnityEngine.WheelHit);
    }
    
    /// <summary>
    /// Looks up all eight fields again on every call; nothing is cached between calls. Each name is
    /// case-sensitive and must match a public instance field of UnityEngine.WheelHit, because
    /// Type.GetField(string) searches only those.
    /// </summary>
    public override System.Object invoke()
    {
        System.Object collider = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("collider");
        System.Object point = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("point");
        System.Object normal = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("normal");
        System.Object forwardDir = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("forwardDir");
        System.Object sidewaysDir = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("sidewaysDir");
        System.Object force = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("force");
        System.Object forwardSlip = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("forwardSlip");
        System.Object sidewaysSlip = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(WheelHitType)).GetField("sidewaysSlip");
        // The locals are looked up in one order but passed in the reducer's constructor order, so
        // the order here must follow the constructor.
        return new WheelHitReducer(forwardSlip, sidewaysDir, forwardDir, collider, force, normal, sidewaysSlip, point);
    }
    
    /// <summary>
    /// Reports true only for zero arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// The same writer scheme for UnityEngine.SoftJointLimit with five keys. :bouncyness and
/// :bounciness are separate keywords, each writing its own field.
/// </summary>
[System.Serializable]
public class SoftJointLimitFieldWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Interned keywords compared by reference in invoke, one per writable field.
    /// </summary>
    protected internal static clojure.lang.Keyword DamperKey;
    protected internal static clojure.lang.Keyword LimitKey;
    protected internal static clojure.lang.Keyword BouncynessKey;
    protected internal static clojure.lang.Keyword SpringKey;
    protected internal static clojure.lang.Keyword BouncinessKey;
    
    /// <summary>
    /// FieldInfo objects for SoftJointLimit, supplied positionally by SoftJointLimitReducer.
    /// </summary>
    public System.Object BouncinessField;
    
    public System.Object BouncynessField;
    
    public System.Object LimitField;
    
    public System.Object DamperField;
    
    public System.Object SpringField;
    
    static SoftJointLimitFieldWriter()
    {
        DamperKey = clojure.lang.RT.keyword((string)null, "damper");
        LimitKey = clojure.lang.RT.keyword((string)null, "limit");
        BouncynessKey = clojure.lang.RT.keyword((string)null, "bouncyness");
        SpringKey = clojure.lang.RT.keyword((string)null, "spring");
        BouncinessKey = clojure.lang.RT.keyword((string)null, "bounciness");
    }
    
    /// <summary>
    /// The order differs from the lookup order in the factory. The reducer must pass the arguments
    /// in this order.
    /// </summary>
    public SoftJointLimitFieldWriter(System.Object bounciness, System.Object bouncyness, System.Object limit, System.Object damper, System.Object spring)
    {
        BouncinessField = bounciness;
        BouncynessField = bouncyness;
        LimitField = limit;
        DamperField = damper;
        SpringField = spring;
    }
    
    /// <summary>
    /// Step function for reduce-kv. It writes at most one field and returns target unchanged in
    /// identity.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // The bucket is bits 2 to 4 of the hash. Example: a hash of 20 shifted right 2 is 5, so
        // only BouncinessKey is tested. Buckets 2, 6 and 7 have no case, so a key hashing there is
        // skipped.
        switch ((clojure.lang.Util.hash(key) >> 2) & 7)
        {
            case 0:
                // Guards against other keys that share the bucket.
                if (ReferenceEquals(key, DamperKey))
                    ((System.Reflection.FieldInfo)DamperField).SetValue(target, value);
                break;
            case 1:
                if (ReferenceEquals(key, LimitKey))
                    ((System.Reflection.FieldInfo)LimitField).SetValue(target, value);
                break;
            case 3:
                if (ReferenceEquals(key, BouncynessKey))
                    ((System.Reflection.FieldInfo)BouncynessField).SetValue(target, value);
                break;
            case 4:
                if (ReferenceEquals(key, SpringKey))
                    ((System.Reflection.FieldInfo)SpringField).SetValue(target, value);
                break;
            case 5:
                if (ReferenceEquals(key, BouncinessKey))
                    ((System.Reflection.FieldInfo)BouncinessField).SetValue(target, value);
                break;
        }
        // The same object is returned so reduce-kv keeps writing into it.
        return target;
    }
    
    /// <summary>
    /// True only for the three-argument reduce-kv step shape.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Runs reduce-kv over a map with a new SoftJointLimitFieldWriter, threading the target through
/// every entry.
/// </summary>
[System.Serializable]
public class SoftJointLimitReducer : clojure.lang.AFunction
{
    /// <summary>
    /// Its root is read per call through getRawRoot.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object BouncinessField;
    
    public System.Object BouncynessField;
    
    public System.Object LimitField;
    
    public System.Object DamperField;
    
    public System.Object SpringField;
    
    static SoftJointLimitReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    /// <summary>
    /// The same positional order as SoftJointLimitFieldWriter's constructor.
    /// </summary>
    public SoftJointLimitReducer(System.Object bounciness, System.Object bouncyness, System.Object limit, System.Object damper, System.Object spring)
    {
        BouncinessField = bounciness;
        BouncynessField = bouncyness;
        LimitField = limit;
        DamperField = damper;
        SpringField = spring;
    }
    
    /// <summary>
    /// An empty map yields the target unchanged. Otherwise the result is the same target after the
    /// writes.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new SoftJointLimitFieldWriter(BouncinessField, BouncynessField, LimitField, DamperField, SpringField), target, map);
    }
    
    /// <summary>
    /// True only for target and map.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Resolves the five SoftJointLimit fields and builds the reducer.
/// </summary>
[System.Serializable]
public class SoftJointLimitReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object SoftJointLimitType;
    
    static SoftJointLimitReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        SoftJointLimitType = typeof(UnityEngine.SoftJointLimit);
    }
    
    /// <summary>
    /// Field lookups run on every call. Names must exactly match public instance fields of the
    /// type.
    /// </summary>
    public override System.Object invoke()
    {
        System.Object limit = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SoftJointLimitType)).GetField("limit");
        System.Object spring = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SoftJointLimitType)).GetField("spring");
        System.Object damper = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SoftJointLimitType)).GetField("damper");
        System.Object bounciness = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SoftJointLimitType)).GetField("bounciness");
        System.Object bouncyness = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SoftJointLimitType)).GetField("bouncyness");
        // The arguments are reordered from lookup order to the constructor's order.
        return new SoftJointLimitReducer(bounciness, bouncyness, limit, damper, spring);
    }
    
    /// <summary>
    /// True only for zero arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// Writes the single field named value__ of UnityEngine.CalendarIdentifier from the :value__ key.
/// The underscores are kept, unlike the hyphenated keys of the struct writers.
/// </summary>
[System.Serializable]
public class CalendarIdentifierWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Compared by reference in invoke.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKey;
    
    /// <summary>
    /// FieldInfo for value__, taken from CalendarIdentifierType by the factory.
    /// </summary>
    public System.Object ValueField;
    
    static CalendarIdentifierWriter()
    {
        ValueKey = clojure.lang.RT.keyword((string)null, "value__");
    }
    
    public CalendarIdentifierWriter(System.Object valueField)
    {
        ValueField = valueField;
    }
    
    /// <summary>
    /// Unlike the struct writers, this converts the value to the field's type before writing, so a
    /// number of another numeric type is accepted.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // Switches on the full hash, not a few bits. Only a key whose hash equals the case
        // constant reaches the reference check.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // Null is written as null without conversion. Otherwise Convert.ChangeType targets
                // FieldType. Example: if FieldType is Int32, a boxed Int64 of 3 becomes a boxed
                // Int32 of 3 before SetValue. A value that is not IConvertible makes ChangeType
                // throw.
                if (ReferenceEquals(key, ValueKey))
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                break;
        }
        // The target is returned whether or not the key matched, so reduce-kv carries it forward.
        return target;
    }
    
    /// <summary>
    /// True only for reduce-kv's three-argument step.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Applies a map to a CalendarIdentifier target through reduce-kv, with a fresh
/// CalendarIdentifierWriter per call.
/// </summary>
[System.Serializable]
public class CalendarIdentifierReducer : clojure.lang.AFunction
{
    /// <summary>
    /// Read through getRawRoot on each invoke.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object ValueField;
    
    static CalendarIdentifierReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public CalendarIdentifierReducer(System.Object valueField)
    {
        ValueField = valueField;
    }
    
    /// <summary>
    /// The result is the target after all entries. An entry other than :value__ changes nothing.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new CalendarIdentifierWriter(ValueField), target, map);
    }
    
    /// <summary>
    /// True only for two arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Builds a CalendarIdentifierReducer bound to the value__ field of UnityEngine.CalendarIdentifier.
/// </summary>
[System.Serializable]
public class CalendarIdentifierReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object CalendarIdentifierType;
    
    static CalendarIdentifierReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        CalendarIdentifierType = typeof(UnityEngine.CalendarIdentifier);
    }
    
    public override System.Object invoke()
    {
        // The lookup of value__ runs on every call. It must name a public instance field of the
        // type.
        System.Object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(CalendarIdentifierType)).GetField("value__");
        return new CalendarIdentifierReducer(valueField);
    }
    
    /// <summary>
    /// True only for zero arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// The same single-field, converting writer as CalendarIdentifierWriter, applied to
/// UnityEngine.HumanBodyBones through the FieldInfo it is given.
/// </summary>
[System.Serializable]
public class HumanBodyBonesWriter : clojure.lang.AFunction
{
    /// <summary>
    /// The :value__ keyword, matched by reference.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKey;
    
    /// <summary>
    /// FieldInfo for value__ from HumanBodyBonesReducerFactory.
    /// </summary>
    public System.Object ValueField;
    
    static HumanBodyBonesWriter()
    {
        ValueKey = clojure.lang.RT.keyword((string)null, "value__");
    }
    
    public HumanBodyBonesWriter(System.Object valueField)
    {
        ValueField = valueField;
    }
    
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // A full-hash match, followed by the reference check on the next line.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // Null passes through. Any other value is converted to the field's type with
                // Convert.ChangeType, so a numeric value of another width is narrowed or widened
                // first.
                if (ReferenceEquals(key, ValueKey))
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                break;
        }
        // Returns the same target for reduce-kv to thread on.
        return target;
    }
    
    /// <summary>
    /// True only for three arguments.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Runs reduce-kv with a new HumanBodyBonesWriter over the map, the target as accumulator.
/// </summary>
[System.Serializable]
public class HumanBodyBonesReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object ValueField;
    
    static HumanBodyBonesReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public HumanBodyBonesReducer(System.Object valueField)
    {
        ValueField = valueField;
    }
    
    /// <summary>
    /// An empty map or one without :value__ returns the target with no write.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new HumanBodyBonesWriter(ValueField), target, map);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Resolves value__ on UnityEngine.HumanBodyBones and wraps it in a reducer.
/// </summary>
[System.Serializable]
public class HumanBodyBonesReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object HumanBodyBonesType;
    
    static HumanBodyBonesReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        HumanBodyBonesType = typeof(UnityEngine.HumanBodyBones);
    }
    
    public override System.Object invoke()
    {
        // Looked up per call, with no caching.
        System.Object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(HumanBodyBonesType)).GetField("value__");
        return new HumanBodyBonesReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// Writes the origin and direction fields of UnityEngine.Ray2D from :origin and :direction map
/// entries.
/// </summary>
[System.Serializable]
public class Ray2DFieldWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Two interned keywords, tested by reference in invoke.
    /// </summary>
    protected internal static clojure.lang.Keyword OriginKey;
    protected internal static clojure.lang.Keyword DirectionKey;
    
    public System.Object DirectionField;
    
    public System.Object OriginField;
    
    static Ray2DFieldWriter()
    {
        OriginKey = clojure.lang.RT.keyword((string)null, "origin");
        DirectionKey = clojure.lang.RT.keyword((string)null, "direction");
    }
    
    /// <summary>
    /// The parameter order is direction then origin, which Ray2DReducer must follow.
    /// </summary>
    public Ray2DFieldWriter(System.Object direction, System.Object origin)
    {
        DirectionField = direction;
        OriginField = origin;
    }
    
    /// <summary>
    /// Sets at most one field per entry, without converting the value, and returns target.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // The bucket is only the lowest bit of the hash: an even hash tests OriginKey and an odd
        // hash tests DirectionKey. & 1 yields 0 or 1 even for a negative hash.
        switch (clojure.lang.Util.hash(key) & 1)
        {
            case 0:
                // Without the reference check, any even-hashed key would overwrite origin.
                if (ReferenceEquals(key, OriginKey))
                    ((System.Reflection.FieldInfo)OriginField).SetValue(target, value);
                break;
            case 1:
                if (ReferenceEquals(key, DirectionKey))
                    ((System.Reflection.FieldInfo)DirectionField).SetValue(target, value);
                break;
        }
        // The target object is returned as the reduce-kv accumulator.
        return target;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Runs reduce-kv with a fresh Ray2DFieldWriter, threading the target through the map.
/// </summary>
[System.Serializable]
public class Ray2DReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object DirectionField;
    
    public System.Object OriginField;
    
    static Ray2DReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public Ray2DReducer(System.Object direction, System.Object origin)
    {
        DirectionField = direction;
        OriginField = origin;
    }
    
    /// <summary>
    /// For {:origin o :direction d}, the writer runs twice on the same target and that target is
    /// returned.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new Ray2DFieldWriter(DirectionField, OriginField), target, map);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Resolves the two Ray2D fields by name and returns a Ray2DReducer.
/// </summary>
[System.Serializable]
public class Ray2DReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object Ray2DType;
    
    static Ray2DReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        Ray2DType = typeof(UnityEngine.Ray2D);
    }
    
    public override System.Object invoke()
    {
        System.Object origin = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(Ray2DType)).GetField("origin");
        System.Object direction = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(Ray2DType)).GetField("direction");
        // The locals are passed as (direction, origin) to match the constructor, not the lookup
        // order.
        return new Ray2DReducer(direction, origin);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// Writes the eight bone-index and weight fields of UnityEngine.BoneWeight from keys such as
/// :bone-index0 and :weight0.
/// </summary>
[System.Serializable]
public class BoneWeightFieldWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Keywords with a hyphen before "index"; a map using :boneIndex0 matches none of them.
    /// </summary>
    protected internal static clojure.lang.Keyword BoneIndex1Key;
    protected internal static clojure.lang.Keyword Weight1Key;
    protected internal static clojure.lang.Keyword BoneIndex3Key;
    protected internal static clojure.lang.Keyword BoneIndex0Key;
    protected internal static clojure.lang.Keyword Weight0Key;
    protected internal static clojure.lang.Keyword BoneIndex2Key;
    protected internal static clojure.lang.Keyword Weight3Key;
    protected internal static clojure.lang.Keyword Weight2Key;
    
    /// <summary>
    /// FieldInfo objects for BoneWeight, in constructor order.
    /// </summary>
    public System.Object BoneIndex0Field;
    
    public System.Object BoneIndex1Field;
    
    public System.Object Weight1Field;
    
    public System.Object BoneIndex2Field;
    
    public System.Object BoneIndex3Field;
    
    public System.Object Weight3Field;
    
    public System.Object Weight0Field;
    
    public System.Object Weight2Field;
    
    static BoneWeightFieldWriter()
    {
        BoneIndex1Key = clojure.lang.RT.keyword((string)null, "bone-index1");
        Weight1Key = clojure.lang.RT.keyword((string)null, "weight1");
        BoneIndex3Key = clojure.lang.RT.keyword((string)null, "bone-index3");
        BoneIndex0Key = clojure.lang.RT.keyword((string)null, "bone-index0");
        Weight0Key = clojure.lang.RT.keyword((string)null, "weight0");
        BoneIndex2Key = clojure.lang.RT.keyword((string)null, "bone-index2");
        Weight3Key = clojure.lang.RT.keyword((string)null, "weight3");
        Weight2Key = clojure.lang.RT.keyword((string)null, "weight2");
    }
    
    /// <summary>
    /// The order mixes indices and weights. BoneWeightReducer passes its fields in this same order,
    /// and the factory maps its locals into it.
    /// </summary>
    public BoneWeightFieldWriter(System.Object boneIndex0, System.Object boneIndex1, System.Object weight1, System.Object boneIndex2, System.Object boneIndex3, System.Object weight3, System.Object weight0, System.Object weight2)
    {
        BoneIndex0Field = boneIndex0;
        BoneIndex1Field = boneIndex1;
        Weight1Field = weight1;
        BoneIndex2Field = boneIndex2;
        BoneIndex3Field = boneIndex3;
        Weight3Field = weight3;
        Weight0Field = weight0;
        Weight2Field = weight2;
    }
    
    /// <summary>
    /// Writes at most one field per entry with no conversion, then returns target.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // The bucket is bits 12 to 15, 0 to 15. Only 0, 2, 3, 5, 10, 11, 14 and 15 have cases, and
        // the other eight skip the key. Example: a hash of 45056 shifted right 12 is 11, so only
        // BoneIndex2Key is tested.
        switch ((clojure.lang.Util.hash(key) >> 12) & 15)
        {
            case 0:
                // The reference test keeps other keys in bucket 0 from writing boneIndex1.
                if (ReferenceEquals(key, BoneIndex1Key))
                    ((System.Reflection.FieldInfo)BoneIndex1Field).SetValue(target, value);
                break;
            case 2:
                if (ReferenceEquals(key, Weight1Key))
                    ((System.Reflection.FieldInfo)Weight1Field).SetValue(target, value);
                break;
            case 3:
                if (ReferenceEquals(key, BoneIndex3Key))
                    ((System.Reflection.FieldInfo)BoneIndex3Field).SetValue(target, value);
                break;
            case 5:
                if (ReferenceEquals(key, BoneIndex0Key))
                    ((System.Reflection.FieldInfo)BoneIndex0Field).SetValue(target, value);
                break;
            case 10:
                if (ReferenceEquals(key, Weight0Key))
                    ((System.Reflection.FieldInfo)Weight0Field).SetValue(target, value);
                break;
            case 11:
                if (ReferenceEquals(key, BoneIndex2Key))
                    ((System.Reflection.FieldInfo)BoneIndex2Field).SetValue(target, value);
                break;
            case 14:
                if (ReferenceEquals(key, Weight3Key))
                    ((System.Reflection.FieldInfo)Weight3Field).SetValue(target, value);
                break;
            case 15:
                if (ReferenceEquals(key, Weight2Key))
                    ((System.Reflection.FieldInfo)Weight2Field).SetValue(target, value);
                break;
        }
        // Returns the same target so every entry writes into one object.
        return target;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Runs reduce-kv with a new BoneWeightFieldWriter per call, the target as accumulator.
/// </summary>
[System.Serializable]
public class BoneWeightReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object BoneIndex0Field;
    
    public System.Object BoneIndex1Field;
    
    public System.Object Weight1Field;
    
    public System.Object BoneIndex2Field;
    
    public System.Object BoneIndex3Field;
    
    public System.Object Weight3Field;
    
    public System.Object Weight0Field;
    
    public System.Object Weight2Field;
    
    static BoneWeightReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    /// <summary>
    /// The same positional order as BoneWeightFieldWriter's constructor.
    /// </summary>
    public BoneWeightReducer(System.Object boneIndex0, System.Object boneIndex1, System.Object weight1, System.Object boneIndex2, System.Object boneIndex3, System.Object weight3, System.Object weight0, System.Object weight2)
    {
        BoneIndex0Field = boneIndex0;
        BoneIndex1Field = boneIndex1;
        Weight1Field = weight1;
        BoneIndex2Field = boneIndex2;
        BoneIndex3Field = boneIndex3;
        Weight3Field = weight3;
        Weight0Field = weight0;
        Weight2Field = weight2;
    }
    
    /// <summary>
    /// Returns the target after all entries. An empty map leaves it as given.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new BoneWeightFieldWriter(BoneIndex0Field, BoneIndex1Field, Weight1Field, BoneIndex2Field, BoneIndex3Field, Weight3Field, Weight0Field, Weight2Field), target, map);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Resolves the eight BoneWeight fields and builds the reducer.
/// </summary>
[System.Serializable]
public class BoneWeightReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object BoneWeightType;
    
    static BoneWeightReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        BoneWeightType = typeof(UnityEngine.BoneWeight);
    }
    
    /// <summary>
    /// The lookups run per call. Each name must be an exact public instance field of
    /// UnityEngine.BoneWeight.
    /// </summary>
    public override System.Object invoke()
    {
        System.Object weight0 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("weight0");
        System.Object weight1 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("weight1");
        System.Object weight2 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("weight2");
        System.Object weight3 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("weight3");
        System.Object boneIndex0 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("boneIndex0");
        System.Object boneIndex1 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("boneIndex1");
        System.Object boneIndex2 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("boneIndex2");
        System.Object boneIndex3 = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(BoneWeightType)).GetField("boneIndex3");
        // The weights are looked up first, but the arguments are reordered here to match the
        // constructor.
        return new BoneWeightReducer(boneIndex0, boneIndex1, weight1, boneIndex2, boneIndex3, weight3, weight0, weight2);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// Writes the motorSpeed and maxMotorTorque fields of UnityEngine.JointMotor2D from :motor-speed
/// and :max-motor-torque.
/// </summary>
[System.Serializable]
public class JointMotor2DFieldWriter : clojure.lang.AFunction
{
    /// <summary>
    /// Interned keywords tested by reference.
    /// </summary>
    protected internal static clojure.lang.Keyword MotorSpeedKey;
    protected internal static clojure.lang.Keyword MaxMotorTorqueKey;
    
    public System.Object MaxMotorTorqueField;
    
    public System.Object MotorSpeedField;
    
    static JointMotor2DFieldWriter()
    {
        MotorSpeedKey = clojure.lang.RT.keyword((string)null, "motor-speed");
        MaxMotorTorqueKey = clojure.lang.RT.keyword((string)null, "max-motor-torque");
    }
    
    /// <summary>
    /// The parameter order is torque then speed.
    /// </summary>
    public JointMotor2DFieldWriter(System.Object maxMotorTorque, System.Object motorSpeed)
    {
        MaxMotorTorqueField = maxMotorTorque;
        MotorSpeedField = motorSpeed;
    }
    
    /// <summary>
    /// Writes at most one field without converting the value, and returns target.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // The bucket is bit 2 of the hash. Example: a hash of 4 gives (4 >> 2) & 1 = 1, so only
        // MaxMotorTorqueKey is tested. A hash of 3 gives 0, which tests MotorSpeedKey.
        switch ((clojure.lang.Util.hash(key) >> 2) & 1)
        {
            case 0:
                if (ReferenceEquals(key, MotorSpeedKey))
                    ((System.Reflection.FieldInfo)MotorSpeedField).SetValue(target, value);
                break;
            case 1:
                if (ReferenceEquals(key, MaxMotorTorqueKey))
                    ((System.Reflection.FieldInfo)MaxMotorTorqueField).SetValue(target, value);
                break;
        }
        // The target is returned as the accumulator.
        return target;
    }
    
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
/// <summary>
/// Runs reduce-kv with a new JointMotor2DFieldWriter, threading the target through the map.
/// </summary>
[System.Serializable]
public class JointMotor2DReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar;
    
    public System.Object MaxMotorTorqueField;
    
    public System.Object MotorSpeedField;
    
    static JointMotor2DReducer()
    {
        ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public JointMotor2DReducer(System.Object maxMotorTorque, System.Object motorSpeed)
    {
        MaxMotorTorqueField = maxMotorTorque;
        MotorSpeedField = motorSpeed;
    }
    
    /// <summary>
    /// An empty map returns the target untouched.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object map)
    {
        return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new JointMotor2DFieldWriter(MaxMotorTorqueField, MotorSpeedField), target, map);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 2)
        return false;
        return true;
    }
}
/// <summary>
/// Resolves the two JointMotor2D fields and returns a reducer.
/// </summary>
[System.Serializable]
public class JointMotor2DReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar;
    protected internal static System.Object JointMotor2DType;
    
    static JointMotor2DReducerFactory()
    {
        IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
        JointMotor2DType = typeof(UnityEngine.JointMotor2D);
    }
    
    public override System.Object invoke()
    {
        System.Object motorSpeed = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(JointMotor2DType)).GetField("motorSpeed");
        System.Object maxMotorTorque = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(JointMotor2DType)).GetField("maxMotorTorque");
        // The locals are reordered to the constructor's (maxMotorTorque, motorSpeed) order.
        return new JointMotor2DReducer(maxMotorTorque, motorSpeed);
    }
    
    public override bool HasArity(int arity) {
        if (arity != 0)
        return false;
        return true;
    }
}
/// <summary>
/// A single-field, converting writer for a value__ field, tied to no specific type. It writes to
/// whichever FieldInfo it is constructed with.
/// </summary>
[System.Serializable]
public class EnumValueWriter : clojure.lang.AFunction
{
    /// <summary>
    /// The :value__ keyword, matched by reference.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKey;
    
    public System.Object ValueField;
    
    static EnumValueWriter()
    {
        ValueKey = clojure.lang.RT.keyword((string)null, "value__");
    }
    
    /// <summary>
    /// valueField must be a FieldInfo, because invoke casts it to one.
    /// </summary>
    public EnumValueWriter(System.Object valueField)
    {
        ValueField = valueField;
    }
    
    /// <summary>
    /// Converts the value to the field's type before writing, unlike the struct writers.
    /// </summary>
    public override System.Object invoke(System.Object target, System.Object key, System.Object value)
    {
        // Only a key whose full hash equals the case constant is checked further.
        switch (clojure.lang.Util.hash(key))
        {
            case 847938644:
                // Null is written as null. Any other value goes through Convert.ChangeType to
                // FieldType, which throws for a value that cannot be converted.
                if (ReferenceEquals(key, ValueKey))
                    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
                break;
        }
        // Returns the same target whether or not a write happened.
        return target;
    }
    
    /// <summary>
    /// True only for reduce-kv's three-argument step.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity != 3)
        return false;
        return true;
    }
}
