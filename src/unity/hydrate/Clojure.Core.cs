/*
 * Turns a live Unity component into a Clojure map of its current property values, with one
 * callable function class per component type. Each class's static constructor interns its keyword
 * keys, resolves the Unity type by its full name and looks up the dehydrate var in unity.hydrate.
 * invoke then casts its single argument to the component type and its base types, reads each
 * property, passes the value through the current root of dehydrate and pairs the result with its
 * keyword. The :type entry holds the resolved type object itself rather than a dehydrated value,
 * and every class accepts exactly one argument.
 */
using clojure.lang;

/// <summary>
/// Snapshot function for AudioLowPassFilter components. It has no instance state, so one instance
/// can be shared and called any number of times.
/// </summary>
[System.Serializable]
public class AudioLowPassFilterSnapshot : AFunction {

    /// <summary>
    /// Shared by every snapshot class through keyword interning; its value in the map is the raw
    /// type object, never passed through dehydrate.
    /// </summary>
    protected internal static Keyword TypeKey;

    protected internal static object AudioLowPassFilterClass;

    protected internal static Keyword CutoffFrequencyKey;

    /// <summary>
    /// Resolved once here, but invoke reads its root on every call, so redefining dehydrate later
    /// changes what existing instances produce. getRawRoot reads only the root, so a thread-local
    /// binding of the var is not seen.
    /// </summary>
    protected internal static Var DehydrateFunction;

    protected internal static Keyword LowpassResonanceQKey;

    protected internal static Keyword EnabledKey;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword NameKey;

    protected internal static Keyword HideFlagsKey;

    /// <summary>
    /// Runs once before first use. Interned keywords are the same instances as the matching
    /// keywords anywhere else in the runtime, which is what lets readers look up entries such as
    /// :cutoff-frequency by key.
    /// </summary>
    static AudioLowPassFilterSnapshot() {
        TypeKey = RT.keyword((string) null, "type");
        AudioLowPassFilterClass = (object) RT.classForName("UnityEngine.AudioLowPassFilter");
        CutoffFrequencyKey = RT.keyword((string) null, "cutoff-frequency");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        // The keyword text is the key readers see, so changing this string changes the map's shape
        // for every consumer.
        LowpassResonanceQKey = RT.keyword((string) null, "lowpass-resonace-q");
        EnabledKey = RT.keyword((string) null, "enabled");
        ActiveKey = RT.keyword((string) null, "active");
        TagKey = RT.keyword((string) null, "tag");
        NameKey = RT.keyword((string) null, "name");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
    }

    public AudioLowPassFilterSnapshot() {}

    /// <summary>
    /// The array alternates key and value: 8 pairs, 16 elements. Elements are evaluated left to
    /// right, so the dehydrate calls run in this order, and an exception from any one aborts the
    /// whole map. mapUniqueKeys does not check for duplicate keys, so every keyword listed must be
    /// distinct. The casts to Behaviour, Component and Object read inherited properties. A null f
    /// passes the casts and fails on the first property read, and an f of another type throws
    /// InvalidCastException at the first cast.
    /// </summary>
    public override object invoke(object f) {
        return RT.mapUniqueKeys(new object[] {TypeKey, AudioLowPassFilterClass, CutoffFrequencyKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.AudioLowPassFilter) f).cutoffFrequency), LowpassResonanceQKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.AudioLowPassFilter) f).lowpassResonaceQ), EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Behaviour) f).enabled), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags)});
    }

    /// <summary>
    /// Reports support only for a single argument. Any other count, including zero, gives false.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for GUIElement components. It records only the properties GUIElement inherits
/// from Behaviour, Component and Object.
/// </summary>
[System.Serializable]
public class GUIElementSnapshot : AFunction {

    protected internal static Keyword TypeKey;

    /// <summary>
    /// Always the GUIElement type, even when f is an instance of a derived type, so :type does not
    /// reflect f's actual class.
    /// </summary>
    protected internal static object GUIElementClass;

    protected internal static Keyword EnabledKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword NameKey;

    protected internal static Keyword HideFlagsKey;

    /// <summary>
    /// Interns the keys and resolves the type once, before the first invoke.
    /// </summary>
    static GUIElementSnapshot() {
        TypeKey = RT.keyword((string) null, "type");
        GUIElementClass = (object) RT.classForName("UnityEngine.GUIElement");
        EnabledKey = RT.keyword((string) null, "enabled");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        ActiveKey = RT.keyword((string) null, "active");
        TagKey = RT.keyword((string) null, "tag");
        NameKey = RT.keyword((string) null, "name");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
    }

    public GUIElementSnapshot() {}

    /// <summary>
    /// Builds 6 pairs (12 elements), evaluated and dehydrated in order. Since the only GUIElement
    /// cast is to its base types, any Behaviour would pass, but the map would still be tagged with
    /// GUIElement.
    /// </summary>
    public override object invoke(object f) {
        return RT.mapUniqueKeys(new object[] {TypeKey, GUIElementClass, EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Behaviour) f).enabled), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags)});
    }

    /// <summary>
    /// True only for one argument.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for SphereCollider components, covering the sphere's own shape and the
/// properties inherited from Collider, Component and Object.
/// </summary>
[System.Serializable]
public class SphereColliderSnapshot : AFunction {

    protected internal static Keyword NameKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword TypeKey;

    protected internal static object SphereColliderClass;

    protected internal static Keyword RadiusKey;

    protected internal static Keyword CenterKey;

    protected internal static Keyword SharedMaterialKey;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword MaterialKey;

    protected internal static Keyword HideFlagsKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword IsTriggerKey;

    protected internal static Keyword EnabledKey;

    /// <summary>
    /// Field order here differs from the other classes, but each field is assigned independently,
    /// so the order has no effect.
    /// </summary>
    static SphereColliderSnapshot() {
        NameKey = RT.keyword((string) null, "name");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        TypeKey = RT.keyword((string) null, "type");
        SphereColliderClass = (object) RT.classForName("UnityEngine.SphereCollider");
        RadiusKey = RT.keyword((string) null, "radius");
        CenterKey = RT.keyword((string) null, "center");
        SharedMaterialKey = RT.keyword((string) null, "shared-material");
        ActiveKey = RT.keyword((string) null, "active");
        MaterialKey = RT.keyword((string) null, "material");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
        TagKey = RT.keyword((string) null, "tag");
        IsTriggerKey = RT.keyword((string) null, "is-trigger");
        EnabledKey = RT.keyword((string) null, "enabled");
    }

    public SphereColliderSnapshot() {}

    /// <summary>
    /// Builds 11 pairs (22 elements). :enabled is read through a Collider cast rather than
    /// Behaviour, so f must be a Collider for that step. Both material and sharedMaterial are read
    /// and stored under separate keys. Value-type properties such as radius and center are boxed
    /// into object when passed to dehydrate, and how they convert depends entirely on dehydrate.
    /// </summary>
    public override object invoke(object f) {
        return RT.mapUniqueKeys(new object[] {NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), TypeKey, SphereColliderClass, RadiusKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.SphereCollider) f).radius), CenterKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.SphereCollider) f).center), SharedMaterialKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).sharedMaterial), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), MaterialKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).material), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), IsTriggerKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).isTrigger), EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).enabled)});
    }

    /// <summary>
    /// True only for one argument.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for plain Behaviour components, giving only the base properties every
/// Behaviour has.
/// </summary>
[System.Serializable]
public class BehaviourSnapshot : AFunction {

    protected internal static Keyword TypeKey;

    /// <summary>
    /// Always the Behaviour type, so a snapshot of a derived component made with this class is
    /// tagged as Behaviour rather than its real type.
    /// </summary>
    protected internal static object BehaviourClass;

    protected internal static Keyword EnabledKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword NameKey;

    protected internal static Keyword HideFlagsKey;

    /// <summary>
    /// Interns the keys and resolves the type once, before the first invoke.
    /// </summary>
    static BehaviourSnapshot() {
        TypeKey = RT.keyword((string) null, "type");
        BehaviourClass = (object) RT.classForName("UnityEngine.Behaviour");
        EnabledKey = RT.keyword((string) null, "enabled");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        ActiveKey = RT.keyword((string) null, "active");
        TagKey = RT.keyword((string) null, "tag");
        NameKey = RT.keyword((string) null, "name");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
    }

    public BehaviourSnapshot() {}

    /// <summary>
    /// Builds 6 pairs (12 elements). Any Behaviour-derived f passes the casts, which makes this the
    /// most general of the snapshot functions shown.
    /// </summary>
    public override object invoke(object f) {
        return RT.mapUniqueKeys(new object[] {TypeKey, BehaviourClass, EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Behaviour) f).enabled), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags)});
    }

    /// <summary>
    /// True only for one argument.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for MeshCollider components, covering mesh settings and the inherited Collider
/// properties.
/// </summary>
[System.Serializable]
public class MeshColliderSnapshot : AFunction {

    protected internal static Keyword NameKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword SmoothSphereCollisionsKey;

    protected internal static Keyword TypeKey;

    protected internal static object MeshColliderClass;

    protected internal static Keyword MeshKey;

    protected internal static Keyword ConvexKey;

    protected internal static Keyword SharedMaterialKey;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword MaterialKey;

    protected internal static Keyword HideFlagsKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword IsTriggerKey;

    protected internal static Keyword EnabledKey;

    protected internal static Keyword SharedMeshKey;

    /// <summary>
    /// Interns 13 keys and resolves the type once. Each keyword added here also needs a matching
    /// pair in invoke, or it is never written to the map.
    /// </summary>
    static MeshColliderSnapshot() {
        NameKey = RT.keyword((string) null, "name");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        SmoothSphereCollisionsKey = RT.keyword((string) null, "smooth-sphere-collisions");
        TypeKey = RT.keyword((string) null, "type");
        MeshColliderClass = (object) RT.classForName("UnityEngine.MeshCollider");
        MeshKey = RT.keyword((string) null, "mesh");
        ConvexKey = RT.keyword((string) null, "convex");
        SharedMaterialKey = RT.keyword((string) null, "shared-material");
        ActiveKey = RT.keyword((string) null, "active");
        MaterialKey = RT.keyword((string) null, "material");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
        TagKey = RT.keyword((string) null, "tag");
        IsTriggerKey = RT.keyword((string) null, "is-trigger");
        EnabledKey = RT.keyword((string) null, "enabled");
        SharedMeshKey = RT.keyword((string) null, "shared-mesh");
    }

    public MeshColliderSnapshot() {}

    public override object invoke(object f) {
        // Builds 13 pairs (26 elements). It reads mesh and sharedMesh, and material and
        // sharedMaterial, each under its own key. :enabled is read through the Collider cast.
        // Evaluation is left to right, so the first cast to Object settles whether f is null-safe
        // before any MeshCollider-specific read.
        return RT.mapUniqueKeys(new object[] {NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), SmoothSphereCollisionsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.MeshCollider) f).smoothSphereCollisions), TypeKey, MeshColliderClass, MeshKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.MeshCollider) f).mesh), ConvexKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.MeshCollider) f).convex), SharedMaterialKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).sharedMaterial), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), MaterialKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).material), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), IsTriggerKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).isTrigger), EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Collider) f).enabled), SharedMeshKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.MeshCollider) f).sharedMesh)});
    }

    /// <summary>
    /// True only for one argument.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for CharacterJoint components, covering its twist and swing limits and drive,
/// and the Joint anchor, axis and break settings.
/// </summary>
[System.Serializable]
public class CharacterJointSnapshot : AFunction {

    protected internal static Keyword TargetAngularVelocityKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword Swing1LimitKey;

    protected internal static Keyword NameKey;

    protected internal static Keyword LowTwistLimitKey;

    protected internal static Keyword TypeKey;

    protected internal static object CharacterJointClass;

    protected internal static Keyword BreakForceKey;

    protected internal static Keyword Swing2LimitKey;

    protected internal static Keyword HighTwistLimitKey;

    protected internal static Keyword ConnectedBodyKey;

    protected internal static Keyword ConnectedAnchorKey;

    protected internal static Keyword TargetRotationKey;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword RotationDriveKey;

    protected internal static Keyword HideFlagsKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword AnchorKey;

    protected internal static Keyword AxisKey;

    protected internal static Keyword SwingAxisKey;

    protected internal static Keyword BreakTorqueKey;

    protected internal static Keyword AutoConfigureConnectedAnchorKey;

    /// <summary>
    /// Interns the 20 keys and resolves the type once. The 22 static fields are those 20 keys, the
    /// type object and the dehydrate var.
    /// </summary>
    static CharacterJointSnapshot() {
        TargetAngularVelocityKey = RT.keyword((string) null, "target-angular-velocity");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        Swing1LimitKey = RT.keyword((string) null, "swing1limit");
        NameKey = RT.keyword((string) null, "name");
        LowTwistLimitKey = RT.keyword((string) null, "low-twist-limit");
        TypeKey = RT.keyword((string) null, "type");
        CharacterJointClass = (object) RT.classForName("UnityEngine.CharacterJoint");
        BreakForceKey = RT.keyword((string) null, "break-force");
        Swing2LimitKey = RT.keyword((string) null, "swing2limit");
        HighTwistLimitKey = RT.keyword((string) null, "high-twist-limit");
        ConnectedBodyKey = RT.keyword((string) null, "connected-body");
        ConnectedAnchorKey = RT.keyword((string) null, "connected-anchor");
        TargetRotationKey = RT.keyword((string) null, "target-rotation");
        ActiveKey = RT.keyword((string) null, "active");
        RotationDriveKey = RT.keyword((string) null, "rotation-drive");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
        TagKey = RT.keyword((string) null, "tag");
        AnchorKey = RT.keyword((string) null, "anchor");
        AxisKey = RT.keyword((string) null, "axis");
        SwingAxisKey = RT.keyword((string) null, "swing-axis");
        BreakTorqueKey = RT.keyword((string) null, "break-torque");
        AutoConfigureConnectedAnchorKey = RT.keyword((string) null, "auto-configure-connected-anchor");
    }

    public CharacterJointSnapshot() {}

    /// <summary>
    /// Builds 20 pairs (40 elements). Struct-valued properties such as the limits, rotation drive
    /// and target rotation are handed to dehydrate as they are, so their map form depends entirely
    /// on dehydrate. connectedBody can be a null reference, and dehydrate receives that null
    /// unchanged. Reads through the Joint cast cover the anchor, axis and break settings, so f must
    /// derive from Joint as well as CharacterJoint.
    /// </summary>
    public override object invoke(object f) {
        return RT.mapUniqueKeys(new object[] {TargetAngularVelocityKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).targetAngularVelocity), Swing1LimitKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).swing1Limit), NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), LowTwistLimitKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).lowTwistLimit), TypeKey, CharacterJointClass, BreakForceKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).breakForce), Swing2LimitKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).swing2Limit), HighTwistLimitKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).highTwistLimit), ConnectedBodyKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).connectedBody), ConnectedAnchorKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).connectedAnchor), TargetRotationKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).targetRotation), ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), RotationDriveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).rotationDrive), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), AnchorKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).anchor), AxisKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).axis), SwingAxisKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.CharacterJoint) f).swingAxis), BreakTorqueKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).breakTorque), AutoConfigureConnectedAnchorKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Joint) f).autoConfigureConnectedAnchor)});
    }

    /// <summary>
    /// True only for one argument.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}

/// <summary>
/// Snapshot function for NetworkView components, covering synchronization mode, group, observed
/// component and view id.
/// </summary>
[System.Serializable]
public class NetworkViewSnapshot : AFunction {

    protected internal static Keyword StateSynchronizationKey;

    protected internal static Var DehydrateFunction;

    protected internal static Keyword GroupKey;

    protected internal static Keyword NameKey;

    protected internal static Keyword TypeKey;

    protected internal static object NetworkViewClass;

    protected internal static Keyword ActiveKey;

    protected internal static Keyword HideFlagsKey;

    protected internal static Keyword ObservedKey;

    protected internal static Keyword ViewIdKey;

    protected internal static Keyword TagKey;

    protected internal static Keyword EnabledKey;

    /// <summary>
    /// Interns the keys and resolves the type once, before the first invoke.
    /// </summary>
    static NetworkViewSnapshot() {
        StateSynchronizationKey = RT.keyword((string) null, "state-synchronization");
        DehydrateFunction = RT.var("unity.hydrate", "dehydrate");
        GroupKey = RT.keyword((string) null, "group");
        NameKey = RT.keyword((string) null, "name");
        TypeKey = RT.keyword((string) null, "type");
        NetworkViewClass = (object) RT.classForName("UnityEngine.NetworkView");
        ActiveKey = RT.keyword((string) null, "active");
        HideFlagsKey = RT.keyword((string) null, "hide-flags");
        ObservedKey = RT.keyword((string) null, "observed");
        ViewIdKey = RT.keyword((string) null, "view-id");
        TagKey = RT.keyword((string) null, "tag");
        EnabledKey = RT.keyword((string) null, "enabled");
    }

    public NetworkViewSnapshot() {}

    public override object invoke(object f) {
        // Builds 10 pairs (20 elements). The explicit object casts on group and viewID only box
        // the values, which is what the other value-type arguments get implicitly, so all values
        // reach dehydrate the same way. observed may be null, and dehydrate receives it unchanged.
        return RT.mapUniqueKeys(new object[] {StateSynchronizationKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.NetworkView) f).stateSynchronization), GroupKey, ((IFn) DehydrateFunction.getRawRoot()).invoke((object) ((UnityEngine.NetworkView) f).group), NameKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).name), TypeKey, NetworkViewClass, ActiveKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).active), HideFlagsKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Object) f).hideFlags), ObservedKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.NetworkView) f).observed), ViewIdKey, ((IFn) DehydrateFunction.getRawRoot()).invoke((object) ((UnityEngine.NetworkView) f).viewID), TagKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Component) f).tag), EnabledKey, ((IFn) DehydrateFunction.getRawRoot()).invoke(((UnityEngine.Behaviour) f).enabled)});
    }

    /// <summary>
    /// True only for one argument; every other count gives false.
    /// </summary>
    public override bool HasArity(int f) {
        if (f != 1)
            return false;
        return true;
    }

}
