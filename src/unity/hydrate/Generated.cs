/*
 * Turns Unity components into Clojure persistent maps, with one AFunction subclass for each
 * component type. Each class's static constructor interns the keywords it needs and looks up the
 * unity.hydrate/dehydrate var. invoke then casts its single argument to the component type and its
 * base classes and reads each property. It passes every property value through the current root of
 * that var and pairs each result with a keyword in one map. The :type entry is the only value not
 * run through dehydrate, so nested values such as vectors, materials or bodies become whatever
 * that function makes of them.
 */
using System;
using clojure.lang;

/// <summary>
/// dehydrate</summary>
[Serializable]
public class AudioDistortionFilterDehydrator : AFunction
{
    /// <summary>
    /// RT.keyword interns keywords. This :type instance is therefore the same object the other
    /// dehydrators here hold, so lookups by :type work the same on every map they build.
    /// </summary>
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    /// <summary>
    /// Resolved by name when the class is first used. The class object itself, not a dehydrated
    /// form, becomes the :type value.
    /// </summary>
    protected internal static object AudioDistortionFilterClass;
    protected internal static global::clojure.lang.Keyword DistortionLevelKeyword;
    /// <summary>
    /// Holds the var, not its value. invoke reads the root on every call, so redefining
    /// unity.hydrate/dehydrate takes effect without touching this class.
    /// </summary>
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword EnabledKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    /// <summary>
    /// Runs once, before the first instance is made or a static field is read, so every field is
    /// set before invoke reads it. The order of these assignments has no effect on the map.
    /// </summary>
    static AudioDistortionFilterDehydrator()
    {
        TypeKeyword = RT.keyword(null, "type");
        AudioDistortionFilterClass = RT.classForName("UnityEngine.AudioDistortionFilter");
        DistortionLevelKeyword = RT.keyword(null, "distortion-level");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        EnabledKeyword = RT.keyword(null, "enabled");
        ActiveKeyword = RT.keyword(null, "active");
        TagKeyword = RT.keyword(null, "tag");
        NameKeyword = RT.keyword(null, "name");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
    }
    public AudioDistortionFilterDehydrator() { }
    /// <summary>
    /// Builds a 7-entry map from a 14-element array of alternating keys and values. Array elements
    /// are evaluated left to right, so each getter runs and its value is dehydrated before the next
    /// getter is read. An argument of another type fails with InvalidCastException at the first
    /// cast. A null argument passes the cast and then fails at the first property read.
    /// </summary>
    public override object invoke(object f)
    {
        // mapUniqueKeys skips the duplicate-key check that RT.map makes, which is sound here only
        // because each keyword appears once. Adding a property takes a new static keyword, its
        // assignment in the static constructor and a key/value pair whose key is not already in
        // the array. getRawRoot ignores any thread-local binding of dehydrate.
        return RT.mapUniqueKeys(new object[] { TypeKeyword, AudioDistortionFilterClass, DistortionLevelKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.AudioDistortionFilter)f).distortionLevel), EnabledKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Behaviour)f).enabled), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags) });
    }
    /// <summary>
    /// Reports only a one-argument arity, matching the single invoke override. Calls with any other
    /// count reach AFunction's default overloads, which throw an arity exception.
    /// </summary>
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
/// <summary>
/// dehydrate</summary>
[Serializable]
public class EdgeCollider2DDehydrator : AFunction
{
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    protected internal static object EdgeCollider2DClass;
    protected internal static global::clojure.lang.Keyword PointsKeyword;
    protected internal static global::clojure.lang.Keyword SharedMaterialKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword IsTriggerKeyword;
    protected internal static global::clojure.lang.Keyword EnabledKeyword;
    /// <summary>
    /// Same setup as the other static constructors. The keyword instances it creates are the
    /// interned ones shared by every class here.
    /// </summary>
    static EdgeCollider2DDehydrator()
    {
        NameKeyword = RT.keyword(null, "name");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        TypeKeyword = RT.keyword(null, "type");
        EdgeCollider2DClass = RT.classForName("UnityEngine.EdgeCollider2D");
        PointsKeyword = RT.keyword(null, "points");
        SharedMaterialKeyword = RT.keyword(null, "shared-material");
        ActiveKeyword = RT.keyword(null, "active");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
        TagKeyword = RT.keyword(null, "tag");
        IsTriggerKeyword = RT.keyword(null, "is-trigger");
        EnabledKeyword = RT.keyword(null, "enabled");
    }
    public EdgeCollider2DDehydrator() { }
    /// <summary>
    /// Builds a 9-entry map from an 18-element array, reading properties in array order, starting
    /// with name.
    /// </summary>
    public override object invoke(object f)
    {
        // points is handed to dehydrate as one array value, so converting each point is left to
        // that function. enabled is read through the Behaviour cast, and isTrigger and
        // sharedMaterial through Collider2D. Every EdgeCollider2D passes these casts, since it
        // inherits those members.
        return RT.mapUniqueKeys(new object[] { NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), TypeKeyword, EdgeCollider2DClass, PointsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.EdgeCollider2D)f).points), SharedMaterialKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider2D)f).sharedMaterial), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), IsTriggerKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider2D)f).isTrigger), EnabledKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Behaviour)f).enabled) });
    }
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
/// <summary>
/// dehydrate</summary>
[Serializable]
public class SpringJointDehydrator : AFunction
{
    protected internal static global::clojure.lang.Keyword DamperKeyword;
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    protected internal static object SpringJointClass;
    protected internal static global::clojure.lang.Keyword BreakForceKeyword;
    protected internal static global::clojure.lang.Keyword ConnectedBodyKeyword;
    protected internal static global::clojure.lang.Keyword MinDistanceKeyword;
    protected internal static global::clojure.lang.Keyword SpringKeyword;
    protected internal static global::clojure.lang.Keyword ConnectedAnchorKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    protected internal static global::clojure.lang.Keyword MaxDistanceKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword AnchorKeyword;
    protected internal static global::clojure.lang.Keyword AxisKeyword;
    protected internal static global::clojure.lang.Keyword BreakTorqueKeyword;
    protected internal static global::clojure.lang.Keyword AutoConfigureConnectedAnchorKeyword;
    /// <summary>
    /// Sets up the 16 keywords, one for each map entry, plus the var and the class object.
    /// </summary>
    static SpringJointDehydrator()
    {
        DamperKeyword = RT.keyword(null, "damper");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        NameKeyword = RT.keyword(null, "name");
        TypeKeyword = RT.keyword(null, "type");
        SpringJointClass = RT.classForName("UnityEngine.SpringJoint");
        BreakForceKeyword = RT.keyword(null, "break-force");
        ConnectedBodyKeyword = RT.keyword(null, "connected-body");
        MinDistanceKeyword = RT.keyword(null, "min-distance");
        SpringKeyword = RT.keyword(null, "spring");
        ConnectedAnchorKeyword = RT.keyword(null, "connected-anchor");
        ActiveKeyword = RT.keyword(null, "active");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
        MaxDistanceKeyword = RT.keyword(null, "max-distance");
        TagKeyword = RT.keyword(null, "tag");
        AnchorKeyword = RT.keyword(null, "anchor");
        AxisKeyword = RT.keyword(null, "axis");
        BreakTorqueKeyword = RT.keyword(null, "break-torque");
        AutoConfigureConnectedAnchorKeyword = RT.keyword(null, "auto-configure-connected-anchor");
    }
    public SpringJointDehydrator() { }
    /// <summary>
    /// Builds the largest map here: 16 entries from a 32-element array. Members SpringJoint
    /// inherits are read through the Joint cast, and spring settings through the SpringJoint cast.
    /// </summary>
    public override object invoke(object f)
    {
        // connectedBody is null when the joint is attached to the world rather than to another
        // body. That null goes to dehydrate unchanged, and the :connected-body entry is still
        // present. connectedAnchor, anchor and axis are vectors, and breakForce and breakTorque
        // are floats, each passed to dehydrate on its own.
        return RT.mapUniqueKeys(new object[] { DamperKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.SpringJoint)f).damper), NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), TypeKeyword, SpringJointClass, BreakForceKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).breakForce), ConnectedBodyKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).connectedBody), MinDistanceKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.SpringJoint)f).minDistance), SpringKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.SpringJoint)f).spring), ConnectedAnchorKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).connectedAnchor), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags), MaxDistanceKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.SpringJoint)f).maxDistance), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), AnchorKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).anchor), AxisKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).axis), BreakTorqueKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).breakTorque), AutoConfigureConnectedAnchorKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Joint)f).autoConfigureConnectedAnchor) });
    }
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
/// <summary>
/// dehydrate</summary>
[Serializable]
public class CapsuleColliderDehydrator : AFunction
{
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    protected internal static object CapsuleColliderClass;
    protected internal static global::clojure.lang.Keyword RadiusKeyword;
    protected internal static global::clojure.lang.Keyword CenterKeyword;
    protected internal static global::clojure.lang.Keyword SharedMaterialKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword MaterialKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword IsTriggerKeyword;
    protected internal static global::clojure.lang.Keyword EnabledKeyword;
    protected internal static global::clojure.lang.Keyword DirectionKeyword;
    protected internal static global::clojure.lang.Keyword HeightKeyword;
    /// <summary>
    /// Prepares 13 keywords. Compared with the box collider, :radius, :height and :direction
    /// replace :extents and :size.
    /// </summary>
    static CapsuleColliderDehydrator()
    {
        NameKeyword = RT.keyword(null, "name");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        TypeKeyword = RT.keyword(null, "type");
        CapsuleColliderClass = RT.classForName("UnityEngine.CapsuleCollider");
        RadiusKeyword = RT.keyword(null, "radius");
        CenterKeyword = RT.keyword(null, "center");
        SharedMaterialKeyword = RT.keyword(null, "shared-material");
        ActiveKeyword = RT.keyword(null, "active");
        MaterialKeyword = RT.keyword(null, "material");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
        TagKeyword = RT.keyword(null, "tag");
        IsTriggerKeyword = RT.keyword(null, "is-trigger");
        EnabledKeyword = RT.keyword(null, "enabled");
        DirectionKeyword = RT.keyword(null, "direction");
        HeightKeyword = RT.keyword(null, "height");
    }
    public CapsuleColliderDehydrator() { }
    /// <summary>
    /// Builds a 13-entry map from a 26-element array, in array order. direction is an int axis
    /// index: 0, 1 or 2 for X, Y or Z, so an upright capsule records 1.
    /// </summary>
    public override object invoke(object f)
    {
        // sharedMaterial comes before material, the same order the MeshFilter dehydrator keeps for
        // sharedMesh and mesh. enabled is read through the Collider cast, because a 3D Collider
        // derives from Component rather than Behaviour, unlike the Collider2D above.
        return RT.mapUniqueKeys(new object[] { NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), TypeKeyword, CapsuleColliderClass, RadiusKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.CapsuleCollider)f).radius), CenterKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.CapsuleCollider)f).center), SharedMaterialKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).sharedMaterial), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), MaterialKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).material), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), IsTriggerKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).isTrigger), EnabledKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).enabled), DirectionKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.CapsuleCollider)f).direction), HeightKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.CapsuleCollider)f).height) });
    }
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
/// <summary>
/// dehydrate</summary>
[Serializable]
public class BoxColliderDehydrator : AFunction
{
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    protected internal static object BoxColliderClass;
    protected internal static global::clojure.lang.Keyword ExtentsKeyword;
    protected internal static global::clojure.lang.Keyword SizeKeyword;
    protected internal static global::clojure.lang.Keyword CenterKeyword;
    protected internal static global::clojure.lang.Keyword SharedMaterialKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword MaterialKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword IsTriggerKeyword;
    protected internal static global::clojure.lang.Keyword EnabledKeyword;
    /// <summary>
    /// Prepares 12 keywords, including both :extents and :size.
    /// </summary>
    static BoxColliderDehydrator()
    {
        NameKeyword = RT.keyword(null, "name");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        TypeKeyword = RT.keyword(null, "type");
        BoxColliderClass = RT.classForName("UnityEngine.BoxCollider");
        ExtentsKeyword = RT.keyword(null, "extents");
        SizeKeyword = RT.keyword(null, "size");
        CenterKeyword = RT.keyword(null, "center");
        SharedMaterialKeyword = RT.keyword(null, "shared-material");
        ActiveKeyword = RT.keyword(null, "active");
        MaterialKeyword = RT.keyword(null, "material");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
        TagKeyword = RT.keyword(null, "tag");
        IsTriggerKeyword = RT.keyword(null, "is-trigger");
        EnabledKeyword = RT.keyword(null, "enabled");
    }
    public BoxColliderDehydrator() { }
    /// <summary>
    /// Builds a 12-entry map from a 24-element array, reading getters left to right.
    /// </summary>
    public override object invoke(object f)
    {
        // extents and size are both read from the same box and stored as separate entries. center
        // comes after them, and sharedMaterial again before material, as in the capsule
        // dehydrator.
        return RT.mapUniqueKeys(new object[] { NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), TypeKeyword, BoxColliderClass, ExtentsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.BoxCollider)f).extents), SizeKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.BoxCollider)f).size), CenterKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.BoxCollider)f).center), SharedMaterialKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).sharedMaterial), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), MaterialKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).material), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), IsTriggerKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).isTrigger), EnabledKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Collider)f).enabled) });
    }
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
/// <summary>
/// dehydrate</summary>
[Serializable]
public class MeshFilterDehydrator : AFunction
{
    protected internal static global::clojure.lang.Keyword TypeKeyword;
    protected internal static object MeshFilterClass;
    protected internal static global::clojure.lang.Keyword MeshKeyword;
    protected internal static global::clojure.lang.Var DehydrateVar;
    protected internal static global::clojure.lang.Keyword SharedMeshKeyword;
    protected internal static global::clojure.lang.Keyword ActiveKeyword;
    protected internal static global::clojure.lang.Keyword TagKeyword;
    protected internal static global::clojure.lang.Keyword NameKeyword;
    protected internal static global::clojure.lang.Keyword HideFlagsKeyword;
    /// <summary>
    /// Prepares the 7 keywords this dehydrator uses. The mesh keywords sit alongside the ones
    /// shared by every class here.
    /// </summary>
    static MeshFilterDehydrator()
    {
        TypeKeyword = RT.keyword(null, "type");
        MeshFilterClass = RT.classForName("UnityEngine.MeshFilter");
        MeshKeyword = RT.keyword(null, "mesh");
        DehydrateVar = RT.var("unity.hydrate", "dehydrate");
        SharedMeshKeyword = RT.keyword(null, "shared-mesh");
        ActiveKeyword = RT.keyword(null, "active");
        TagKeyword = RT.keyword(null, "tag");
        NameKeyword = RT.keyword(null, "name");
        HideFlagsKeyword = RT.keyword(null, "hide-flags");
    }
    public MeshFilterDehydrator() { }
    /// <summary>
    /// Builds a 7-entry map from a 14-element array. Because the mesh getter assigns its copy to
    /// the filter, dehydrating changes the filter. On a later call, sharedMesh returns that copy
    /// rather than the asset it held before the first call.
    /// </summary>
    public override object invoke(object f)
    {
        // sharedMesh is read before mesh. In Unity, the mesh getter clones the shared mesh and
        // assigns the clone to the filter, so reading it first would make shared-mesh record that
        // clone instead of the asset in use beforehand.
        return RT.mapUniqueKeys(new object[] { TypeKeyword, MeshFilterClass, SharedMeshKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.MeshFilter)f).sharedMesh), MeshKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.MeshFilter)f).mesh), ActiveKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).active), TagKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Component)f).tag), NameKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).name), HideFlagsKeyword, ((IFn)DehydrateVar.getRawRoot()).invoke(((global::UnityEngine.Object)f).hideFlags) });
    }
    /// <summary>
    /// Same single-argument arity check as the other dehydrators. invoke(object) is the only
    /// overload this class provides.
    /// </summary>
    public override bool HasArity(int f)
    {
        if (f != 1) return false;
        return true;
    }
}
