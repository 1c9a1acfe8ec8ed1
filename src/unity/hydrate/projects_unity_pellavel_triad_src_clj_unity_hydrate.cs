/*
 * Converts Clojure data into Unity values, and one Unity component back into Clojure data. Each
 * factory function looks up the public fields of a Unity type by reflection and passes those
 * FieldInfo handles to a hydrator it constructs. The hydrator accepts three kinds of input: a
 * value that is already of the target type, a vector of constructor arguments, or a map. A map is
 * folded with clojure.core/reduce-kv through a per-key setter that shares the hydrator's field
 * handles and writes into one boxed value. The factory must be invoked first to obtain a hydrator.
 * PolygonColliderDehydrator goes the other way, reading collider properties into a keyword map.
 */
using System;
using System.Runtime;
using System.Collections.Concurrent;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Zero-argument function that looks up the public fields motorSpeed and maxMotorTorque on
/// JointMotor2D by reflection and returns them together in a JointMotorFieldPair; each call repeats
/// both lookups.
/// </summary>
[Serializable]
public class JointMotorFieldResolver : clojure.lang.AFunction {
    /// <summary>
    /// Resolved once at class initialization; its root is read on every call, so any later change
    /// to the var's root value is used.
    /// </summary>
    private static clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    private static object JointMotorType = typeof(UnityEngine.JointMotor2D);

    public JointMotorFieldResolver() {
    }
    public override object invoke() {
        // The type passes through identity unchanged and is cast back to System.Type. GetField
        // returns null rather than throwing when no public field of that name exists.
        object motorSpeedField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointMotorType)).GetField("motorSpeed");
        object maxMotorTorqueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointMotorType)).GetField("maxMotorTorque");
        return new JointMotorFieldPair(motorSpeedField, maxMotorTorqueField);
    }
    /// <summary>
    /// Only the zero-argument form is overridden, so only arity 0 is reported. Every class in this
    /// file follows the same pattern for its single invoke overload.
    /// </summary>
    public override bool HasArity(int arity) {
        if (arity == 0)
            return true;
        return false;
    }
}

/// <summary>
/// reduce-kv step for ParticleRenderMode maps. It writes only the :value__ entry into the enum's
/// backing field, and every other key leaves the accumulator untouched.
/// </summary>
[Serializable]
public class ParticleRenderModeValueSetter : clojure.lang.AFunction {
    private static clojure.lang.Keyword ValueKeyword = RT.keyword(null, "value__");
    /// <summary>
    /// FieldInfo for the enum's value__ field, supplied by the hydrator that creates this setter.
    /// It is stored as object, so each use casts it back.
    /// </summary>
    public object ValueField;

    public ParticleRenderModeValueSetter(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object dehydrated, object key, object value) {
        // The switch narrows on the key's hash, and only a key whose hash equals the single case
        // label reaches the reference comparison. Keywords are interned, so that identity test is
        // what actually confirms the key is :value__.
        switch (Util.hash(key)) {
            case 847938644:
                // Convert.ChangeType turns the incoming value into the field's own type before
                // SetValue, so a Clojure long such as 1 becomes the enum's underlying integer
                // type. A null value is passed through without conversion.
                if (key == ValueKeyword)
                    ((FieldInfo)this.ValueField).SetValue(dehydrated, value == null ? null : Convert.ChangeType(value, ((FieldInfo)this.ValueField).FieldType));
                break;
        }
        // The accumulator is a boxed enum, so SetValue changed that box in place. Returning the
        // same object carries the change into the next reduce-kv step.
        return dehydrated;
    }
    public override bool HasArity(int arity) {
        if (arity == 3)
            return true;
        return false;
    }
}

/// <summary>
/// Turns a hydration spec into a ParticleRenderMode. An existing value is returned as is, an empty
/// vector gives the default value, and a map is folded into a default value through
/// ParticleRenderModeValueSetter. Anything else throws.
/// </summary>
[Serializable]
public class ParticleRenderModeHydrator : clojure.lang.AFunction {
    private static clojure.lang.Var InstanceCheckVar = RT.var("clojure.core", "instance?");
    private static object ParticleRenderModeType = typeof(UnityEngine.ParticleRenderMode);
    private static clojure.lang.Var VectorCheckVar = RT.var("clojure.core", "vector?");
    private static clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    private static object ZeroArity = 0;
    private static clojure.lang.Var MapCheckVar = RT.var("clojure.core", "map?");
    private static clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    private static object ZeroCount = 0;
    private static clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    private static clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    /// <summary>
    /// FieldInfo for value__, resolved by ParticleRenderModeHydratorFactory and handed to every
    /// setter this hydrator creates.
    /// </summary>
    public object ValueField;

    public ParticleRenderModeHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object data) {
        object result;
        // Input that is already hydrated short-circuits; a boxed ParticleRenderMode also passes
        // this test.
        if (data is UnityEngine.ParticleRenderMode)
            result = data;
        else {
            object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(data);
            // Clojure truthiness: any result other than null or boolean false counts as true.
            // Every predicate result in this file is tested this way.
            if (isVector != null && (!(isVector is bool) || ((bool)isVector))) {
                int argCount = RT.count(data);
                // A vector spec lists constructor arguments, and only zero arguments are
                // supported, so [] yields default(ParticleRenderMode) while [x] throws.
                switch (argCount) {
                    case 0:
                        result = default(UnityEngine.ParticleRenderMode);
                        break;
                    default:
                        throw new Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(data);
                if (isMap != null && (!(isMap is bool) || ((bool)isMap))) {
                    // unity.hydrate/constructor-vec is applied to the whole map. A truthy result
                    // is treated as constructor arguments and held to the same zero-count rule as
                    // a vector spec; a falsy result falls back to the default value.
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(data);
                    object initial;
                    if (constructorArgs != null && (!(constructorArgs is bool) || ((bool)constructorArgs))) {
                        int constructorArgCount = RT.count(constructorArgs);
                        switch (constructorArgCount) {
                            case 0:
                                initial = default(UnityEngine.ParticleRenderMode);
                                break;
                            default:
                                throw new Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.ParticleRenderMode);
                    }
                    // reduce-kv calls the setter once per map entry with the accumulator, key and
                    // value, and a fresh setter is built on each hydration. For {:value__ 1}, the
                    // boxed default goes in, its value__ field is set to 1, and that same box
                    // comes back as the result.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new ParticleRenderModeValueSetter(this.ValueField), initial, data);
                } else {
                    // The :else keyword is non-null, so it is always truthy. Any spec that is
                    // neither the target type, a vector nor a map therefore throws "Unsupported
                    // hydration spec".
                    object elseTest = ElseKeyword;
                    if (elseTest != null && (!(elseTest is bool) || ((bool)elseTest)))
                        throw new Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}

/// <summary>
/// Builds a ParticleRenderModeHydrator after one reflective lookup of the enum's value__ field. The
/// lookup cost is paid per factory call, not per hydration.
/// </summary>
[Serializable]
public class ParticleRenderModeHydratorFactory : clojure.lang.AFunction {
    private static clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    private static object ParticleRenderModeType = typeof(UnityEngine.ParticleRenderMode);

    public ParticleRenderModeHydratorFactory() {
    }
    public override object invoke() {
        // The type goes through identity and back to System.Type, then GetField fetches value__,
        // which the setter uses both as the write target and as the ChangeType target.
        object valueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleRenderModeType)).GetField("value__");
        return new ParticleRenderModeHydrator(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity == 0)
            return true;
        return false;
    }
}

/// <summary>
/// The same single-key reduce-kv step as ParticleRenderModeValueSetter, used by
/// LocationServiceStatusHydrator for the value__ field of LocationServiceStatus.
/// </summary>
[Serializable]
public class LocationStatusValueSetter : clojure.lang.AFunction {
    private static clojure.lang.Keyword ValueKeyword = RT.keyword(null, "value__");
    public object ValueField;

    public LocationStatusValueSetter(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object dehydrated, object key, object value) {
        switch (Util.hash(key)) {
            // The hash case only pre-filters the key; the identity test against :value__ decides
            // whether the write happens.
            case 847938644:
                if (key == ValueKeyword)
                    ((FieldInfo)this.ValueField).SetValue(dehydrated, value == null ? null : Convert.ChangeType(value, ((FieldInfo)this.ValueField).FieldType));
                break;
        }
        return dehydrated;
    }
    public override bool HasArity(int arity) {
        if (arity == 3)
            return true;
        return false;
    }
}

/// <summary>
/// Hydrates LocationServiceStatus with the same rules as the ParticleRenderMode hydrator. An
/// existing value passes through, [] gives the default, a map is folded by
/// LocationStatusValueSetter, and anything else throws.
/// </summary>
[Serializable]
public class LocationServiceStatusHydrator : clojure.lang.AFunction {
    private static clojure.lang.Var InstanceCheckVar = RT.var("clojure.core", "instance?");
    private static object LocationServiceStatusType = typeof(UnityEngine.LocationServiceStatus);
    private static clojure.lang.Var VectorCheckVar = RT.var("clojure.core", "vector?");
    private static clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    private static object ZeroArity = 0;
    private static clojure.lang.Var MapCheckVar = RT.var("clojure.core", "map?");
    private static clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    private static object ZeroCount = 0;
    private static clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    private static clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    public object ValueField;

    public LocationServiceStatusHydrator(object ValueField) {
        this.ValueField = ValueField;
    }
    public override object invoke(object data) {
        object result;
        if (data is UnityEngine.LocationServiceStatus)
            result = data;
        else {
            object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(data);
            // Vector and map specs are both limited to zero constructor arguments, so any
            // non-empty argument vector throws "Unsupported constructor arity".
            if (isVector != null && (!(isVector is bool) || ((bool)isVector))) {
                int argCount = RT.count(data);
                switch (argCount) {
                    case 0:
                        result = default(UnityEngine.LocationServiceStatus);
                        break;
                    default:
                        throw new Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(data);
                if (isMap != null && (!(isMap is bool) || ((bool)isMap))) {
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(data);
                    object initial;
                    if (constructorArgs != null && (!(constructorArgs is bool) || ((bool)constructorArgs))) {
                        int constructorArgCount = RT.count(constructorArgs);
                        switch (constructorArgCount) {
                            case 0:
                                initial = default(UnityEngine.LocationServiceStatus);
                                break;
                            default:
                                throw new Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.LocationServiceStatus);
                    }
                    // Every map entry is offered to the setter, but only :value__ changes the
                    // result; a map such as {:other 1} yields the default status.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new LocationStatusValueSetter(this.ValueField), initial, data);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && (!(elseTest is bool) || ((bool)elseTest)))
                        throw new Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}

/// <summary>
/// Resolves the value__ field of LocationServiceStatus and wraps it in a new hydrator on every
/// call.
/// </summary>
[Serializable]
public class LocationServiceStatusHydratorFactory : clojure.lang.AFunction {
    private static clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    private static object LocationServiceStatusType = typeof(UnityEngine.LocationServiceStatus);

    public LocationServiceStatusHydratorFactory() {
    }
    public override object invoke() {
        object valueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(LocationServiceStatusType)).GetField("value__");
        return new LocationServiceStatusHydrator(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity == 0)
            return true;
        return false;
    }
}

/// <summary>
/// reduce-kv step for UnityEngine.Particle. It maps eight keywords to their reflected fields, and
/// any other key returns the accumulator unchanged.
/// </summary>
[Serializable]
public class ParticleHydratorStep : clojure.lang.AFunction {
    private static clojure.lang.Keyword EnergyKeyword = RT.keyword(null, "energy");
    private static clojure.lang.Keyword ColorKeyword = RT.keyword(null, "color");
    private static clojure.lang.Keyword PositionKeyword = RT.keyword(null, "position");
    private static clojure.lang.Keyword RotationKeyword = RT.keyword(null, "rotation");
    private static clojure.lang.Keyword VelocityKeyword = RT.keyword(null, "velocity");
    private static clojure.lang.Keyword SizeKeyword = RT.keyword(null, "size");
    private static clojure.lang.Keyword StartEnergyKeyword = RT.keyword(null, "start-energy");
    private static clojure.lang.Keyword AngularVelocityKeyword = RT.keyword(null, "angular-velocity");
    /// <summary>
    /// The FieldInfo handles come from ParticleHydratorFactory through ParticleHydrator and are
    /// cast to FieldInfo at each use.
    /// </summary>
    public object AngularVelocityField;
    public object EnergyField;
    public object VelocityField;
    public object PositionField;
    public object SizeField;
    public object RotationField;
    public object StartEnergyField;
    public object ColorField;

    public ParticleHydratorStep(object AngularVelocityField, object EnergyField, object VelocityField, object PositionField, object SizeField, object RotationField, object StartEnergyField, object ColorField) {
        this.AngularVelocityField = AngularVelocityField;
        this.EnergyField = EnergyField;
        this.VelocityField = VelocityField;
        this.PositionField = PositionField;
        this.SizeField = SizeField;
        this.RotationField = RotationField;
        this.StartEnergyField = StartEnergyField;
        this.ColorField = ColorField;
    }
    public override object invoke(object dehydrated, object key, object value) {
        // The bucket is bits 4 to 7 of the key's hash, a number from 0 to 15. A hash of 0x35 gives
        // 0x35 >> 4 = 3 and 3 & 15 = 3, which selects the :position case. Buckets without a case,
        // or a matching bucket whose key is not the expected keyword, fall through with no write.
        switch ((Util.hash(key) >> 4 & 15)) {
            case 0:
                // Unlike the enum setters, values are stored with no conversion, so each value
                // must already have the field's type. FieldInfo.SetValue throws ArgumentException
                // otherwise, for example when a double is given for a float field.
                if (key == EnergyKeyword)
                    ((FieldInfo)this.EnergyField).SetValue(dehydrated, value);
                break;
            case 2:
                if (key == ColorKeyword)
                    ((FieldInfo)this.ColorField).SetValue(dehydrated, value);
                break;
            case 3:
                if (key == PositionKeyword)
                    ((FieldInfo)this.PositionField).SetValue(dehydrated, value);
                break;
            case 4:
                if (key == RotationKeyword)
                    ((FieldInfo)this.RotationField).SetValue(dehydrated, value);
                break;
            case 7:
                if (key == VelocityKeyword)
                    ((FieldInfo)this.VelocityField).SetValue(dehydrated, value);
                break;
            case 8:
                if (key == SizeKeyword)
                    ((FieldInfo)this.SizeField).SetValue(dehydrated, value);
                break;
            case 11:
                if (key == StartEnergyKeyword)
                    ((FieldInfo)this.StartEnergyField).SetValue(dehydrated, value);
                break;
            case 13:
                if (key == AngularVelocityKeyword)
                    ((FieldInfo)this.AngularVelocityField).SetValue(dehydrated, value);
                break;
        }
        // SetValue wrote into the boxed Particle in place, so returning it carries every earlier
        // field write into the next step.
        return dehydrated;
    }
    public override bool HasArity(int arity) {
        if (arity == 3)
            return true;
        return false;
    }
}

/// <summary>
/// Hydrates UnityEngine.Particle. An existing value passes through, an empty vector gives
/// default(Particle), and a map is folded field by field through ParticleHydratorStep. Other input
/// throws.
/// </summary>
[Serializable]
public class ParticleHydrator : clojure.lang.AFunction {
    private static clojure.lang.Var InstanceCheckVar = RT.var("clojure.core", "instance?");
    private static object ParticleType = typeof(UnityEngine.Particle);
    private static clojure.lang.Var VectorCheckVar = RT.var("clojure.core", "vector?");
    private static clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    private static object ZeroArity = 0;
    private static clojure.lang.Var MapCheckVar = RT.var("clojure.core", "map?");
    private static clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    private static object ZeroCount = 0;
    private static clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    private static clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");
    /// <summary>
    /// The eight FieldInfo handles are resolved by ParticleHydratorFactory and copied into each
    /// ParticleHydratorStep this hydrator builds.
    /// </summary>
    public object AngularVelocityField;
    public object EnergyField;
    public object VelocityField;
    public object PositionField;
    public object SizeField;
    public object RotationField;
    public object StartEnergyField;
    public object ColorField;

    public ParticleHydrator(object AngularVelocityField, object EnergyField, object VelocityField, object PositionField, object SizeField, object RotationField, object StartEnergyField, object ColorField) {
        this.AngularVelocityField = AngularVelocityField;
        this.EnergyField = EnergyField;
        this.VelocityField = VelocityField;
        this.PositionField = PositionField;
        this.SizeField = SizeField;
        this.RotationField = RotationField;
        this.StartEnergyField = StartEnergyField;
        this.ColorField = ColorField;
    }
    public override object invoke(object data) {
        object result;
        if (data is UnityEngine.Particle)
            result = data;
        else {
            object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(data);
            if (isVector != null && (!(isVector is bool) || ((bool)isVector))) {
                int argCount = RT.count(data);
                // Particle is only ever built through its default value, so any non-empty vector
                // throws "Unsupported constructor arity".
                switch (argCount) {
                    case 0:
                        result = default(UnityEngine.Particle);
                        break;
                    default:
                        throw new Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(data);
                if (isMap != null && (!(isMap is bool) || ((bool)isMap))) {
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(data);
                    object initial;
                    // A truthy constructor-vec result must also be empty, so a map can only ever
                    // start from default(Particle).
                    if (constructorArgs != null && (!(constructorArgs is bool) || ((bool)constructorArgs))) {
                        int constructorArgCount = RT.count(constructorArgs);
                        switch (constructorArgCount) {
                            case 0:
                                initial = default(UnityEngine.Particle);
                                break;
                            default:
                                throw new Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.Particle);
                    }
                    // The boxed default is threaded through reduce-kv, and each recognised key
                    // writes one field. For {:energy 1.0f :size 2.0f}, the energy and size fields
                    // are set and the other six keep their default values.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new ParticleHydratorStep(this.AngularVelocityField, this.EnergyField, this.VelocityField, this.PositionField, this.SizeField, this.RotationField, this.StartEnergyField, this.ColorField), initial, data);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && (!(elseTest is bool) || ((bool)elseTest)))
                        throw new Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}

/// <summary>
/// Resolves the eight public Particle fields by name once per call and builds a ParticleHydrator
/// from them.
/// </summary>
[Serializable]
public class ParticleHydratorFactory : clojure.lang.AFunction {
    private static clojure.lang.Var IdentityVar = RT.var("clojure.core", "identity");
    private static object ParticleType = typeof(UnityEngine.Particle);

    public ParticleHydratorFactory() {
    }
    public override object invoke() {
        object positionField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("position");
        object velocityField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("velocity");
        object energyField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("energy");
        object startEnergyField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("startEnergy");
        object sizeField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("size");
        object rotationField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("rotation");
        object angularVelocityField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("angularVelocity");
        object colorField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(ParticleType)).GetField("color");
        // Lookup order differs from constructor order. The constructor takes angularVelocity,
        // energy, velocity, position, size, rotation, startEnergy, color, and each handle is
        // passed to its own parameter by name.
        return new ParticleHydrator(angularVelocityField, energyField, velocityField, positionField, sizeField, rotationField, startEnergyField, colorField);
    }
    public override bool HasArity(int arity) {
        if (arity == 0)
            return true;
        return false;
    }
}

/// <summary>
/// reduce-kv step that ignores the key and value and returns the accumulator, so map entries never
/// alter a NetworkPlayer.
/// </summary>
[Serializable]
public class NetworkPlayerNoOpSetter : clojure.lang.AFunction {
    public NetworkPlayerNoOpSetter() {
    }
    public override object invoke(object dehydrated, object key, object value) {
        return dehydrated;
    }
    public override bool HasArity(int arity) {
        if (arity == 3)
            return true;
        return false;
    }
}

/// <summary>
/// Hydrates UnityEngine.NetworkPlayer, accepting zero or two constructor arguments from either a
/// vector spec or the map's constructor-vec result. No fields are reflected, so the factory passes
/// no handles.
/// </summary>
[Serializable]
public class NetworkPlayerHydrator : clojure.lang.AFunction {
    private static clojure.lang.Var InstanceCheckVar = RT.var("clojure.core", "instance?");
    private static object NetworkPlayerType = typeof(UnityEngine.NetworkPlayer);
    private static clojure.lang.Var VectorCheckVar = RT.var("clojure.core", "vector?");
    private static clojure.lang.Var CountVar = RT.var("clojure.core", "count");
    private static object ZeroArity = 0;
    private static object TwoArity = 2;
    private static clojure.lang.Var NthVar = RT.var("clojure.core", "nth");
    private static object ZeroIndex = 0L;
    private static object OneIndex = 1L;
    private static clojure.lang.Var MapCheckVar = RT.var("clojure.core", "map?");
    private static clojure.lang.Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    private static object ZeroCount = 0;
    private static object TwoCount = 2;
    private static object ZeroIndexAlt = 0L;
    private static object OneIndexAlt = 1L;
    private static clojure.lang.Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    private static clojure.lang.Keyword ElseKeyword = RT.keyword(null, "else");

    public NetworkPlayerHydrator() {
    }
    public override object invoke(object data) {
        object result;
        if (data is UnityEngine.NetworkPlayer)
            result = data;
        else {
            object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(data);
            if (isVector != null && (!(isVector is bool) || ((bool)isVector))) {
                int argCount = RT.count(data);
                switch (argCount) {
                    case 0:
                        result = default(UnityEngine.NetworkPlayer);
                        break;
                    // A two-element vector is read as [guid index]. For [g 3], g is cast to
                    // string, the long 3 becomes int 3 through RT.intCast, and the result is new
                    // NetworkPlayer(g, 3).
                    case 2:
                        object guid = RT.nth(data, RT.intCast(0L), null);
                        object index = RT.nth(data, RT.intCast(1L), null);
                        // The string cast throws InvalidCastException if the first element is not
                        // a string, and RT.intCast fails for a second element that is not numeric.
                        result = new UnityEngine.NetworkPlayer((string)guid, RT.intCast(index));
                        break;
                    default:
                        throw new Exception("Unsupported constructor arity");
                }
            } else {
                object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(data);
                if (isMap != null && (!(isMap is bool) || ((bool)isMap))) {
                    object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(data);
                    object initial;
                    if (constructorArgs != null && (!(constructorArgs is bool) || ((bool)constructorArgs))) {
                        int constructorArgCount = RT.count(constructorArgs);
                        // The same 0-or-2 rule applies to the vector produced by constructor-vec;
                        // counts 1 or 3 and above throw.
                        switch (constructorArgCount) {
                            case 0:
                                initial = default(UnityEngine.NetworkPlayer);
                                break;
                            case 2:
                                object constructorGuid = RT.nth(constructorArgs, RT.intCast(0L), null);
                                object constructorIndex = RT.nth(constructorArgs, RT.intCast(1L), null);
                                initial = new UnityEngine.NetworkPlayer((string)constructorGuid, RT.intCast(constructorIndex));
                                break;
                            default:
                                throw new Exception("Unsupported constructor arity");
                        }
                    } else {
                        initial = default(UnityEngine.NetworkPlayer);
                    }
                    // The setter never writes, so the result is exactly the value built from
                    // constructor-vec, or the default when constructor-vec returns a falsy value.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkPlayerNoOpSetter(), initial, data);
                } else {
                    object elseTest = ElseKeyword;
                    if (elseTest != null && (!(elseTest is bool) || ((bool)elseTest)))
                        throw new Exception("Unsupported hydration spec");
                    result = null;
                }
            }
        }
        return result;
    }
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}

/// <summary>
/// Returns a new NetworkPlayerHydrator on each call; no reflection is needed because NetworkPlayer
/// is built only through its constructor.
/// </summary>
[Serializable]
public class NetworkPlayerHydratorFactory : clojure.lang.AFunction {
    public NetworkPlayerHydratorFactory() {
    }
    public override object invoke() {
        return new NetworkPlayerHydrator();
    }
    public override bool HasArity(int arity) {
        if (arity == 0)
            return true;
        return false;
    }
}

/// <summary>
/// Reads a PolygonCollider2D into a Clojure map of ten keyword entries. Each property value is
/// passed through unity.hydrate/dehydrate, except :type.
/// </summary>
[Serializable]
public class PolygonColliderDehydrator : clojure.lang.AFunction {
    private static clojure.lang.Keyword PathCountKeyword = RT.keyword(null, "path-count");
    private static clojure.lang.Var DehydrateVar = RT.var("unity.hydrate", "dehydrate");
    private static clojure.lang.Keyword NameKeyword = RT.keyword(null, "name");
    private static clojure.lang.Keyword TypeKeyword = RT.keyword(null, "type");
    /// <summary>
    /// The collider class is resolved by name with RT.classForName when this class initializes, not
    /// through typeof.
    /// </summary>
    private static object PolygonColliderType = RT.classForName("UnityEngine.PolygonCollider2D");
    private static clojure.lang.Keyword PointsKeyword = RT.keyword(null, "points");
    private static clojure.lang.Keyword SharedMaterialKeyword = RT.keyword(null, "shared-material");
    private static clojure.lang.Keyword ActiveKeyword = RT.keyword(null, "active");
    private static clojure.lang.Keyword HideFlagsKeyword = RT.keyword(null, "hide-flags");
    private static clojure.lang.Keyword TagKeyword = RT.keyword(null, "tag");
    private static clojure.lang.Keyword IsTriggerKeyword = RT.keyword(null, "is-trigger");
    private static clojure.lang.Keyword EnabledKeyword = RT.keyword(null, "enabled");

    public PolygonColliderDehydrator() {
    }
    public override object invoke(object collider) {
        // Twenty slots hold ten alternating pairs: a keyword at each even index and its value at
        // the following odd index.
        object[] keyvals = new object[20];
        keyvals[0] = PathCountKeyword;
        // The same object is cast to PolygonCollider2D, Collider2D, Component, Behaviour or
        // UnityEngine.Object depending on which type declares each property. Input that is not a
        // PolygonCollider2D fails with InvalidCastException at this first cast.
        int pathCount = ((UnityEngine.PolygonCollider2D)collider).pathCount;
        keyvals[1] = ((IFn)DehydrateVar.getRawRoot()).invoke(pathCount);
        keyvals[2] = NameKeyword;
        object name = ((UnityEngine.Object)collider).name;
        keyvals[3] = ((IFn)DehydrateVar.getRawRoot()).invoke(name);
        keyvals[4] = TypeKeyword;
        // :type holds the class object itself rather than a dehydrated value, so readers can tell
        // which Unity type the map describes.
        keyvals[5] = PolygonColliderType;
        keyvals[6] = PointsKeyword;
        object points = ((UnityEngine.PolygonCollider2D)collider).points;
        keyvals[7] = ((IFn)DehydrateVar.getRawRoot()).invoke(points);
        keyvals[8] = SharedMaterialKeyword;
        object sharedMaterial = ((UnityEngine.Collider2D)collider).sharedMaterial;
        keyvals[9] = ((IFn)DehydrateVar.getRawRoot()).invoke(sharedMaterial);
        keyvals[10] = ActiveKeyword;
        // Boxed bools, the int path count and the HideFlags enum value all go through dehydrate
        // like the reference-typed properties.
        bool active = ((UnityEngine.Component)collider).active;
        keyvals[11] = ((IFn)DehydrateVar.getRawRoot()).invoke(active);
        keyvals[12] = HideFlagsKeyword;
        UnityEngine.HideFlags hideFlags = ((UnityEngine.Object)collider).hideFlags;
        keyvals[13] = ((IFn)DehydrateVar.getRawRoot()).invoke(hideFlags);
        keyvals[14] = TagKeyword;
        object tag = ((UnityEngine.Component)collider).tag;
        keyvals[15] = ((IFn)DehydrateVar.getRawRoot()).invoke(tag);
        keyvals[16] = IsTriggerKeyword;
        bool isTrigger = ((UnityEngine.Collider2D)collider).isTrigger;
        keyvals[17] = ((IFn)DehydrateVar.getRawRoot()).invoke(isTrigger);
        keyvals[18] = EnabledKeyword;
        bool enabled = ((UnityEngine.Behaviour)collider).enabled;
        keyvals[19] = ((IFn)DehydrateVar.getRawRoot()).invoke(enabled);
        // RT.mapUniqueKeys builds the map straight from the pairs, which relies on the ten
        // keywords all being distinct, as they are here.
        return RT.mapUniqueKeys(keyvals);
    }
    public override bool HasArity(int arity) {
        if (arity == 1)
            return true;
        return false;
    }
}
