/*
 * Turns Clojure data into Unity values. Each hydrator accepts a value that already has its target
 * type, a vector of constructor arguments, or a map whose entries are folded onto a starting
 * value, and it throws for anything else. Each factory looks up the reflected fields a hydrator
 * needs and hands them to a new hydrator. The hydrator keeps those fields and passes them to a
 * fresh setter for every map it hydrates. Setters are three-argument reduce-kv callbacks that
 * write a recognized keyword's value into a field of the boxed target and return that same target.
 */
using System;
using clojure.lang;

/// <summary>
/// Hydrates a BodyDoF from a spec. ValueField comes from BodyDoFHydratorFactory and is read only
/// when a map spec is folded; the other two spec shapes never touch it.
/// </summary>
[Serializable]
public class BodyDoFHydrator : AFunction
{
  /// <summary>
  /// These Vars are resolved once, when the class is initialized. Each call reads their root with
  /// getRawRoot, so a redefined root is seen but a thread-local binding of the Var is not.
  /// </summary>
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object BodyDoFType = typeof(UnityEngine.BodyDoF);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object DefaultArity = 0;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");
  public object ValueField;

  public BodyDoFHydrator(object valueField)
  {
    ValueField = valueField;
  }

  /// <summary>
  /// Dispatches on the shape of spec in a fixed order: an instance of the target type, then a
  /// vector, then a map, then the fallback. A vector that holds a BodyDoF is therefore still
  /// treated as a vector.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    // An existing value is returned unchanged, as the same boxed object, so callers can pass
    // already-hydrated values through without special casing.
    if (spec is UnityEngine.BodyDoF) result = spec; else 
    {
      object isVector;
      // The result of vector? is tested with Clojure truthiness, where only null and false count
      // as false. Every later branch uses the same test.
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // Only the empty vector is accepted, giving the default value. For example, [] gives
        // default(BodyDoF), while [1] or [1 2] throws because no other constructor arity is
        // mapped.
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.BodyDoF);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        // Map specs are built in two steps: first choose a starting value, then fold each map
        // entry onto it.
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          // constructor-vec receives the whole map. A truthy result is read as a constructor
          // argument vector, and a falsy one means the map names no constructor.
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            // As with a vector spec, only a zero-length constructor vector is supported. Any other
            // count throws before the fold starts.
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.BodyDoF);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            // With no constructor vector the fold starts from the default value. For a map such as
            // {:value__ 3}, the fold therefore starts from 0 and the entries set the rest.
            initial = default(UnityEngine.BodyDoF);
          }
          // reduce-kv calls the setter once for each key/value pair as (setter acc key value) and
          // threads each return value into the next call. The hydrated value is whatever the last
          // call returns, and an empty map leaves initial as the result.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new EnumValueFieldSetter(ValueField), initial, spec);
        }
        else 
        {
          // A keyword is never null or false, so this test always passes. Any spec that is not the
          // type, a vector or a map, including nil, a string or a number, ends in the exception
          // below.
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  /// <summary>
  /// Tells the Clojure runtime that this function takes exactly one argument, the spec.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

/// <summary>
/// Builds a BodyDoFHydrator. It looks up the reflected value__ field, the instance field that holds
/// an enum's underlying number, and passes it in.
/// </summary>
[Serializable]
public class BodyDoFHydratorFactory : AFunction
{
  protected internal static readonly Var IdentityVar = RT.var("clojure.core", "identity");
  protected internal static readonly object BodyDoFType = typeof(UnityEngine.BodyDoF);

  public override object invoke()
  {
    // identity returns its argument unchanged, so this is the BodyDoF Type. Type.GetField returns
    // the public instance field named value__, or null if there is none.
    object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(BodyDoFType)).GetField("value__");

    return new BodyDoFHydrator(valueField);
  }

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function for RemoteNotificationType maps. It writes only the :value__ entry and
/// passes every other key through untouched.
/// </summary>
[Serializable]
public class RemoteNotificationTypeValueSetter : AFunction
{
  protected internal static readonly Keyword ValueKeyword = RT.keyword(null, "value__");
  public object ValueField;

  public RemoteNotificationTypeValueSetter(object valueField)
  {
    ValueField = valueField;
  }

  /// <summary>
  /// For a call (setter box :value__ 2), the value 2 arrives as a Clojure long. Convert.ChangeType
  /// turns it into the field's own type, such as Int32, and SetValue stores it in the boxed target.
  /// </summary>
  public override object invoke(object target, object key, object value)
  {
    // Clojure keywords are interned, so a key read from a map with the same name is the very same
    // object. That lets a reference comparison stand in for equality.
    if (ReferenceEquals(key, ValueKeyword))
    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
    // Returning the same box lets reduce-kv pass the partly filled value into the next entry's
    // call.
    return target;
  }

  public override bool HasArity(int arity)
  {
    // reduce-kv calls its function with accumulator, key and value, so three is the only arity
    // supported.
    if (arity == 3) return true;
    return false;
  }
}

/// <summary>
/// Hydrates a RemoteNotificationType in the same way as the BodyDoF hydrator. Map entries are
/// folded through a RemoteNotificationTypeValueSetter that is built around ValueField.
/// </summary>
[Serializable]
public class RemoteNotificationTypeHydrator : AFunction
{
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object RemoteNotificationTypeType = typeof(UnityEngine.RemoteNotificationType);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object DefaultArity = 0;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");
  public object ValueField;

  public RemoteNotificationTypeHydrator(object valueField)
  {
    ValueField = valueField;
  }

  /// <summary>
  /// The dispatch order is identity of type, then vector, then map, then failure. Only an empty
  /// vector, or an empty constructor vector, selects a constructor.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    if (spec is UnityEngine.RemoteNotificationType) result = spec; else 
    {
      object isVector;
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // Only [] is accepted here, and it yields default(RemoteNotificationType). A longer vector
        // throws.
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.RemoteNotificationType);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          // A truthy result from constructor-vec chooses the starting value, and a falsy one falls
          // back to the default.
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.RemoteNotificationType);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            initial = default(UnityEngine.RemoteNotificationType);
          }
          // Traced example: for {:value__ 1, :other 5}, the fold starts from a boxed 0. The
          // :value__ entry converts 1 to the field type and stores it, and the :other entry is
          // ignored. The result is a boxed RemoteNotificationType whose underlying number is 1.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new RemoteNotificationTypeValueSetter(ValueField), initial, spec);
        }
        else 
        {
          // The keyword is always truthy, so any spec that reaches this point throws "Unsupported
          // hydration spec".
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

/// <summary>
/// Looks up value__ on RemoteNotificationType through identity and wraps it in a new hydrator. Each
/// call builds a fresh hydrator.
/// </summary>
[Serializable]
public class RemoteNotificationTypeHydratorFactory : AFunction
{
  protected internal static readonly Var IdentityVar = RT.var("clojure.core", "identity");
  protected internal static readonly object RemoteNotificationTypeType = typeof(UnityEngine.RemoteNotificationType);

  public override object invoke()
  {
    // GetField yields a FieldInfo, or null if the type has no public field of that name. The
    // hydrator casts this object to FieldInfo only when a map spec with :value__ is folded.
    object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(RemoteNotificationTypeType)).GetField("value__");

    return new RemoteNotificationTypeHydrator(valueField);
  }

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function for AnimationPlayMode maps. It reads only the :value__ key and converts
/// the value to the field's type before storing it.
/// </summary>
[Serializable]
public class AnimationPlayModeValueSetter : AFunction
{
  protected internal static readonly Keyword ValueKeyword = RT.keyword(null, "value__");
  public object ValueField;

  public AnimationPlayModeValueSetter(object valueField)
  {
    ValueField = valueField;
  }

  /// <summary>
  /// A null value is stored as null without conversion. A non-null value that Convert.ChangeType
  /// cannot convert to the field type makes ChangeType throw, so the fold stops.
  /// </summary>
  public override object invoke(object target, object key, object value)
  {
    if (ReferenceEquals(key, ValueKeyword))
    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
    return target;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 3) return true;
    return false;
  }
}

/// <summary>
/// Hydrates an AnimationPlayMode. The branches and their rules are the same as the other enum
/// hydrators, and ValueField is passed to an AnimationPlayModeValueSetter.
/// </summary>
[Serializable]
public class AnimationPlayModeHydrator : AFunction
{
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object AnimationPlayModeType = typeof(UnityEngine.AnimationPlayMode);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object DefaultArity = 0;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");
  public object ValueField;

  public AnimationPlayModeHydrator(object valueField)
  {
    ValueField = valueField;
  }

  public override object invoke(object spec)
  {
    object result;
    if (spec is UnityEngine.AnimationPlayMode) result = spec; else 
    {
      object isVector;
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // An empty vector gives default(AnimationPlayMode), the value whose underlying number is
        // 0. Any other length throws.
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.AnimationPlayMode);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          // A truthy constructor vector must be empty to be accepted. A falsy one skips the count
          // check and starts from the default.
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.AnimationPlayMode);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            initial = default(UnityEngine.AnimationPlayMode);
          }
          // A new setter is created for each map spec. It holds only the field reference, so it
          // keeps no state between hydrations.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new AnimationPlayModeValueSetter(ValueField), initial, spec);
        }
        else 
        {
          // Reached for a spec that is neither an AnimationPlayMode, a vector nor a map. The
          // condition is always true, so it throws.
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

[Serializable]
public class AnimationPlayModeHydratorFactory : AFunction
{
  protected internal static readonly Var IdentityVar = RT.var("clojure.core", "identity");
  protected internal static readonly object AnimationPlayModeType = typeof(UnityEngine.AnimationPlayMode);

  public override object invoke()
  {
    // The AnimationPlayMode Type is looked up once for each factory call, and its value__
    // FieldInfo is captured in the hydrator.
    object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(AnimationPlayModeType)).GetField("value__");

    return new AnimationPlayModeHydrator(valueField);
  }

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// Hydrates a ContactPoint2D. It keeps no reflected fields, because its map fold uses a setter that
/// ignores every entry.
/// </summary>
[Serializable]
public class ContactPoint2DHydrator : AFunction
{
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object ContactPoint2DType = typeof(UnityEngine.ContactPoint2D);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object DefaultArity = 0;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");

  public override object invoke(object spec)
  {
    object result;
    // A value that is already a ContactPoint2D is returned as is. This is the only path here that
    // can yield a value other than the default.
    if (spec is UnityEngine.ContactPoint2D) result = spec; else 
    {
      object isVector;
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // An empty vector gives default(ContactPoint2D), and no other arity is accepted.
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.ContactPoint2D);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.ContactPoint2D);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            initial = default(UnityEngine.ContactPoint2D);
          }
          // ContactPoint2DNoOpSetter returns the accumulator unchanged. For example, {:point 1}
          // hydrates to the same default(ContactPoint2D) as {}, unless constructor-vec returns a
          // non-empty vector, which throws.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new ContactPoint2DNoOpSetter(), initial, spec);
        }
        else 
        {
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

[Serializable]
public class ContactPoint2DHydratorFactory : AFunction
{
  /// <summary>
  /// No fields need to be looked up, so the factory only builds a new hydrator.
  /// </summary>
  public override object invoke() => new ContactPoint2DHydrator();

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function for HumanBodyPart maps. It writes the :value__ entry into ValueField
/// after converting it to the field's type.
/// </summary>
[Serializable]
public class HumanBodyPartValueSetter : AFunction
{
  protected internal static readonly Keyword ValueKeyword = RT.keyword(null, "value__");
  public object ValueField;

  public HumanBodyPartValueSetter(object valueField)
  {
    ValueField = valueField;
  }

  public override object invoke(object target, object key, object value)
  {
    // The conversion is needed because Clojure integers arrive as longs. For example, 4L becomes
    // Int32 4 when the field is an int.
    if (ReferenceEquals(key, ValueKeyword))
    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
    return target;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 3) return true;
    return false;
  }
}

/// <summary>
/// Hydrates a HumanBodyPart following the same dispatch as the other enum hydrators, and folds map
/// entries through a HumanBodyPartValueSetter.
/// </summary>
[Serializable]
public class HumanBodyPartHydrator : AFunction
{
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object HumanBodyPartType = typeof(UnityEngine.HumanBodyPart);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object DefaultArity = 0;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");
  public object ValueField;

  public HumanBodyPartHydrator(object valueField)
  {
    ValueField = valueField;
  }

  public override object invoke(object spec)
  {
    object result;
    if (spec is UnityEngine.HumanBodyPart) result = spec; else 
    {
      object isVector;
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // [] yields default(HumanBodyPart). A vector of any other length throws "Unsupported
        // constructor arity".
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.HumanBodyPart);
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.HumanBodyPart);
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            // Without a constructor vector the fold starts from the default value, so a map
            // without :value__ hydrates to that default.
            initial = default(UnityEngine.HumanBodyPart);
          }
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new HumanBodyPartValueSetter(ValueField), initial, spec);
        }
        else 
        {
          // A keyword is always truthy, so this branch rejects any remaining spec shape with an
          // exception.
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

[Serializable]
public class HumanBodyPartHydratorFactory : AFunction
{
  protected internal static readonly Var IdentityVar = RT.var("clojure.core", "identity");
  protected internal static readonly object HumanBodyPartType = typeof(UnityEngine.HumanBodyPart);

  public override object invoke()
  {
    // Uses identity on the HumanBodyPart Type, then reads the value__ field by name. The resulting
    // FieldInfo is shared by every setter this hydrator creates.
    object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(HumanBodyPartType)).GetField("value__");

    return new HumanBodyPartHydrator(valueField);
  }

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function for MatchTargetWeightMask maps. It recognizes :rotation-weight and
/// :position-xyzweight and stores each into its reflected field.
/// </summary>
[Serializable]
public class MatchTargetWeightMaskSetter : AFunction
{
  protected internal static readonly Keyword RotationWeightKeyword = RT.keyword(null, "rotation-weight");
  protected internal static readonly Keyword PositionXYZWeightKeyword = RT.keyword(null, "position-xyzweight");
  public object RotationWeightField;
  public object PositionXYZWeightField;

  public MatchTargetWeightMaskSetter(object rotationWeightField, object positionXYZWeightField)
  {
    RotationWeightField = rotationWeightField;
    PositionXYZWeightField = positionXYZWeightField;
  }

  /// <summary>
  /// Values are stored without conversion. FieldInfo.SetValue throws if a value cannot be assigned
  /// to the field type, so a Vector3 must already be a Vector3, and a whole number given for the
  /// float rotationWeight field is rejected. Keys other than the two recognized ones leave the
  /// target unchanged.
  /// </summary>
  public override object invoke(object target, object key, object value)
  {
    if (ReferenceEquals(key, RotationWeightKeyword))
    {
      ((System.Reflection.FieldInfo)RotationWeightField).SetValue(target, value);
    }
    else if (ReferenceEquals(key, PositionXYZWeightKeyword))
    {
      ((System.Reflection.FieldInfo)PositionXYZWeightField).SetValue(target, value);
    }
    return target;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 3) return true;
    return false;
  }
}

/// <summary>
/// Hydrates a MatchTargetWeightMask. It is the only hydrator here with a two-argument constructor
/// path, and its map fold sets two fields instead of one.
/// </summary>
[Serializable]
public class MatchTargetWeightMaskHydrator : AFunction
{
  protected internal static readonly Var InstanceCheckVar = RT.var("clojure.core", "instance?");
  protected internal static readonly object MatchTargetWeightMaskType = typeof(UnityEngine.MatchTargetWeightMask);
  protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
  protected internal static readonly Var CountVar = RT.var("clojure.core", "count");
  protected internal static readonly object ZeroArity = 0;
  protected internal static readonly object TwoArity = 2;
  protected internal static readonly Var NthVar = RT.var("clojure.core", "nth");
  protected internal static readonly object FirstIndex = 0L;
  protected internal static readonly object SecondIndex = 1L;
  protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
  protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
  protected internal static readonly object ZeroArityAlt = 0;
  protected internal static readonly object TwoArityAlt = 2;
  protected internal static readonly object FirstIndexAlt = 0L;
  protected internal static readonly object SecondIndexAlt = 1L;
  protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");
  protected internal static readonly Keyword ElseKeyword = RT.keyword(null, "else");
  public object RotationWeightField;
  public object PositionXYZWeightField;

  /// <summary>
  /// The parameter order is rotation field first, then position field. The factory and the setter
  /// construction rely on this order.
  /// </summary>
  public MatchTargetWeightMaskHydrator(object rotationWeightField, object positionXYZWeightField)
  {
    RotationWeightField = rotationWeightField;
    PositionXYZWeightField = positionXYZWeightField;
  }

  public override object invoke(object spec)
  {
    object result;
    if (spec is UnityEngine.MatchTargetWeightMask) result = spec; else 
    {
      object isVector;
      if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
      {
        // Two vector shapes are accepted: [] gives the default, and a pair goes to the
        // constructor. A count of 1 or 3 throws.
        switch (RT.count(spec))
        {
          case 0:
            result = default(UnityEngine.MatchTargetWeightMask);
            break;
          case 2:
          {
            // Argument order follows the constructor: position weights first, rotation weight
            // second. For example, [v 0.5], where v is a Vector3, gives positionXYZWeight = v and
            // rotationWeight = 0.5f.
            object positionXYZWeight = RT.nth(spec, RT.intCast(0L), null);
            object rotationWeight = RT.nth(spec, RT.intCast(1L), null);
            // The cast to Vector3 unboxes directly, so the first element must be a boxed Vector3
            // or an InvalidCastException is thrown. floatCast accepts any Clojure number, turning
            // 1L into 1.0f.
            result = new UnityEngine.MatchTargetWeightMask((UnityEngine.Vector3)positionXYZWeight, RT.floatCast(rotationWeight));
            break;
          }
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else 
      {
        object isMap;
        if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
        {
          // The constructor vector returned for a map is decoded with the same 0-or-2 rules as a
          // vector spec. This seeds the fold before the map entries are applied.
          object ctorVec = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
          object initial;
          if (ctorVec != null && (!(ctorVec is bool) || (bool)ctorVec))
          {
            switch (RT.count(ctorVec))
            {
              case 0:
                initial = default(UnityEngine.MatchTargetWeightMask);
                break;
              case 2:
              {
                // The same positional rule as the vector path applies: index 0 is the Vector3 and
                // index 1 is the rotation weight.
                object positionXYZWeight = RT.nth(ctorVec, RT.intCast(0L), null);
                object rotationWeight = RT.nth(ctorVec, RT.intCast(1L), null);
                initial = new UnityEngine.MatchTargetWeightMask((UnityEngine.Vector3)positionXYZWeight, RT.floatCast(rotationWeight));
                break;
              }
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else 
          {
            // With no constructor vector the fold starts from default(MatchTargetWeightMask),
            // whose fields are all zero. Entries then overwrite them.
            initial = default(UnityEngine.MatchTargetWeightMask);
          }
          // The fold applies both recognized keys in the order reduce-kv visits them. For example,
          // {:rotation-weight 0.25} from a default start yields a zero positionXYZWeight and a
          // rotationWeight of 0.25.
          result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new MatchTargetWeightMaskSetter(RotationWeightField, PositionXYZWeightField), initial, spec);
        }
        else 
        {
          // The keyword is always truthy, so a spec of any other shape makes this branch throw.
          object elseValue = ElseKeyword;
          if (elseValue != null && (!(elseValue is bool) || (bool)elseValue))
          throw new Exception("Unsupported hydration spec");
          result = null;
        }
      }
    }
    return result;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 1) return true;
    return false;
  }
}

[Serializable]
public class MatchTargetWeightMaskHydratorFactory : AFunction
{
  protected internal static readonly Var IdentityVar = RT.var("clojure.core", "identity");
  protected internal static readonly object MatchTargetWeightMaskType = typeof(UnityEngine.MatchTargetWeightMask);

  public override object invoke()
  {
    // Two separate GetField lookups fetch the public fields by their exact names. Either one is
    // null if the type has no public field of that name.
    object positionXYZWeightField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(MatchTargetWeightMaskType)).GetField("positionXYZWeight");
    object rotationWeightField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(MatchTargetWeightMaskType)).GetField("rotationWeight");

    // The fields are passed in rotation-then-position order to match the hydrator's constructor
    // parameters.
    return new MatchTargetWeightMaskHydrator(rotationWeightField, positionXYZWeightField);
  }

  public override bool HasArity(int arity)
  {
    if (arity == 0) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function that ignores every key and value. Folding any map with it returns the
/// starting value.
/// </summary>
[Serializable]
public class ContactPoint2DNoOpSetter : AFunction
{
  public override object invoke(object target, object key, object value)
  {
    return target;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 3) return true;
    return false;
  }
}

/// <summary>
/// reduce-kv step function for IPhoneScreenOrientation maps. It follows the same :value__ rule as
/// the other enum value setters.
/// </summary>
[Serializable]
public class IPhoneScreenOrientationValueSetter : AFunction
{
  protected internal static readonly Keyword ValueKeyword = RT.keyword(null, "value__");
  public object ValueField;

  public IPhoneScreenOrientationValueSetter(object valueField)
  {
    ValueField = valueField;
  }

  /// <summary>
  /// If key is :value__, the value is converted to the FieldInfo's FieldType and written into the
  /// boxed target. In every case the target is returned so the fold can continue.
  /// </summary>
  public override object invoke(object target, object key, object value)
  {
    if (ReferenceEquals(key, ValueKeyword))
    ((System.Reflection.FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueField).FieldType));
    return target;
  }

  public override bool HasArity(int arity)
  {
    if (arity == 3) return true;
    return false;
  }
}
