/*
 * Fills public fields of several Unity types from Clojure maps whose keys are keywords, with one
 * group of functions per target type. A zero-argument factory looks up each needed FieldInfo by
 * name and hands them to a two-argument reducer. The reducer runs clojure.core/reduce-kv over the
 * map, using a fresh three-argument setter as the step function and the target as the initial
 * accumulator. The setter picks a bucket from bits of the key's hash, confirms the key by
 * reference against an interned keyword, writes the value through reflection, and returns the same
 * target object. Keys that no bucket recognizes are passed over without error, and the no-op
 * groups walk the map without writing anything.
 */
using System;

/// <summary>
/// Step function for reduce-kv when filling a UnityEngine.GradientAlphaKey. It writes :time or
/// :alpha into the matching field and ignores any other key. Its two FieldInfo objects come from
/// GradientAlphaKeyReducer, which receives them from GradientAlphaKeyReducerFactory.
/// </summary>
[Serializable]
public class GradientAlphaKeySetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Built once when the class initializes. RT.keyword interns keywords, so this is the same
    /// instance as any :time keyword read elsewhere, which is what lets invoke compare keys with ==
    /// instead of an equality call.
    /// </summary>
    protected internal static clojure.lang.Keyword TimeKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "time")));

    /// <summary>
    /// Checked only inside the case 1 branch of invoke, so a key counts as :alpha only when it
    /// reaches that bucket and is this exact instance.
    /// </summary>
    protected internal static clojure.lang.Keyword AlphaKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "alpha")));

    #endregion




    #region 构造函数

    /// <summary>
    /// Stores the reflected fields without checking them. Either may be null if the factory's
    /// lookup found no field; that only surfaces as an exception when a matching key is actually
    /// written.
    /// </summary>
    public GradientAlphaKeySetter(object timeField, object alphaField)
    {
    {
        // Used in the case 0 branch of invoke.
        this.TimeField = timeField;
        this.AlphaField = alphaField;
    }
    }

    #endregion




    #region 闭包
    /// <summary>
    /// Expected to hold a System.Reflection.FieldInfo. It is typed object and cast only at the
    /// point of use, so anything else fails with an InvalidCastException when a :time key arrives.
    /// </summary>
    public object TimeField;
    public object AlphaField;
    #endregion




    #region 声明

    /// <summary>
    /// The low bit of the key's hash narrows each key to one candidate keyword, and reference
    /// equality then confirms it, so each map entry costs one hash and at most one comparison. The
    /// value goes to SetValue unconverted, so it must already suit the field's type or SetValue
    /// throws ArgumentException.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__2 :time (set! (.time v) p3__4) :alpha (set! (.alpha v) p3__4) v) */
        object caseKey = key;
        
        //case
        object result;
        // hash & 1 is 0 or 1 even for a negative hash, because the mask keeps only the lowest bit
        // of the two's-complement value. Worked example: a key hashing to 6 gives 6 & 1 = 0 and is
        // tested against :time; a key hashing to 7 gives 1 and is tested against :alpha.
        switch (clojure.lang.Util.hash(caseKey) & 1)
        {
            
            // The write lands on target itself. If target is a boxed value type, the caller must
            // pass the box and read the filled value back from that same box, because SetValue
            // changes the boxed copy rather than any other copy.
            case 0:
                
                //const
                if (caseKey == ((object)(TimeKeyword)))
                {
                    /* (set! (.time v) p3__4) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.TimeField)).SetValue(((object)(target)), fieldValue);
                    // From here control goes to the break and then to the shared return of target.
                    // The written value is never returned to reduce-kv.
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                // A key such as :foo that lands in bucket 0 fails the identity check above, and
                // target is left unchanged.
                break;
            
            // Odd-hash keys arrive here. Only the interned :alpha instance triggers a write; any
            // other odd-hash key falls to the else branch.
            case 1:
                
                //const
                if (caseKey == ((object)(AlphaKeyword)))
                {
                    /* (set! (.alpha v) p3__4) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.AlphaField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // Returning target rather than the written value is what reduce-kv feeds into the next
        // call. All entries therefore land on one instance, and the reducer's final result is that
        // instance.
        return target;
    }
    /// <summary>
    /// Reports 3 as the only supported arity, which matches the single invoke overload this class
    /// overrides.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Two-argument function that fills target from a map. It runs reduce-kv with a
/// GradientAlphaKeySetter built from the two FieldInfo objects it captured.
/// </summary>
[Serializable]
public class GradientAlphaKeyReducer : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Resolved once at class initialization. invoke reads the var's root with getRawRoot on every
    /// call, so a redefinition of the root is picked up, but thread-local bindings of the var are
    /// not consulted.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// The parameter order is time, then alpha. The factory passes the fields by position, so
    /// swapping them would send :time values into the alpha field.
    /// </summary>
    public GradientAlphaKeyReducer(object timeField, object alphaField)
    {
    {
        this.TimeField = timeField;
        this.AlphaField = alphaField;
    }
    }

    #endregion




    #region 闭包
    public object TimeField;
    public object AlphaField;
    #endregion




    #region 声明

    /// <summary>
    /// reduce-kv calls the setter once per map entry, with target as the first argument. Because
    /// the setter always returns its first argument, the result is target after every pair has been
    /// applied. An empty or nil map returns target untouched. For example, {:time t :alpha a} makes
    /// two SetValue calls on target, in the map's iteration order. Each call allocates a new
    /// setter, which holds only references to the same FieldInfo objects.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :time (set! (.time v) __k) :alpha (set! (.alpha v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new GradientAlphaKeySetter(TimeField,AlphaField),target,map);
    }
    /// <summary>
    /// Reports only arity 2, matching its invoke(target, map) overload.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Zero-argument entry point that resolves the fields of UnityEngine.GradientAlphaKey and returns a
/// ready GradientAlphaKeyReducer. Each call repeats the reflection lookups and returns a new
/// reducer.
/// </summary>
[Serializable]
public class GradientAlphaKeyReducerFactory : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// clojure.core/identity, applied to the stored type in invoke. It returns its argument, so the
    /// cast to System.Type that follows sees the same Type object.
    /// </summary>
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// Stored as object and cast back to System.Type after passing through identity in invoke.
    /// </summary>
    protected internal static object GradientAlphaKeyType = ((object)(typeof(UnityEngine.GradientAlphaKey)));
    #endregion

    #region 构造函数

    public GradientAlphaKeyReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Type.GetField with only a name searches public fields and returns null when nothing matches.
    /// A null is not checked here; it fails later, inside the setter, when that key is written. The
    /// alpha lookup runs before the time lookup, but the reducer receives the fields by position as
    /// (time, alpha).
    /// </summary>
    public override object invoke()
    {
        object alphaField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(GradientAlphaKeyType))).GetField("alpha");
        object timeField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(GradientAlphaKeyType))).GetField("time");

        // The arguments follow the reducer constructor's order, time first, which differs from the
        // order of the lookups above.
        return new GradientAlphaKeyReducer(timeField,alphaField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Step function for reduce-kv that ignores the key and the value and hands back target. Reducing
/// any map with it leaves target as it was.
/// </summary>
[Serializable]
public class NoOpAssoc2 : clojure.lang.AFunction
{
    #region 构造函数

    public NoOpAssoc2()
    {
    }

    #endregion


    #region 声明

    public override object invoke(object target, object key, object value)
    {
        // Returning the accumulator unchanged is the whole behavior. No reflection is involved, so
        // no key or value can throw here.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer paired with NoOpAssoc2. It has the same two-argument shape as the field-writing
/// reducers, so it can stand where one of them is expected while leaving the target untouched.
/// </summary>
[Serializable]
public class NoOpReducer4 : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Read with getRawRoot on each invoke, as in the field-writing reducers.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    public NoOpReducer4()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Still walks every entry of map through reduce-kv, one NoOpAssoc2 call per pair, and then
    /// returns target. The map's contents have no effect on the result; a nil or empty map gives
    /// target as well.
    /// </summary>
    public override object invoke(object target, object map)
    {
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new NoOpAssoc2(),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Factory counterpart that returns a new NoOpReducer4 on each call. It needs no reflection because
/// nothing is ever written.
/// </summary>
[Serializable]
public class NoOpReducerFactory3 : clojure.lang.AFunction
{
    #region 构造函数

    public NoOpReducerFactory3()
    {
    }

    #endregion


    #region 声明

    public override object invoke()
    {
        return new NoOpReducer4();
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Step function that writes the value__ field of a UnityEngine.AudioType value. value__ is the
/// instance field in which every CLR enum keeps its underlying number. The only key it recognizes
/// is :value__.
/// </summary>
[Serializable]
public class AudioTypeSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Interned, so the == check in invoke matches any :value__ keyword read elsewhere.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "value__")));

    #endregion




    #region 构造函数

    /// <summary>
    /// valueField is expected to be the FieldInfo for value__ that AudioTypeReducerFactory looked
    /// up and that AudioTypeReducer passes along.
    /// </summary>
    public AudioTypeSetter(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// With only one key to recognize, the switch compares the key's full hash against a single
    /// constant instead of masking bits. Reference equality then confirms the key. Any other hash,
    /// and any key that shares the hash but is not this keyword, leaves target unchanged.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__9 :value__ (set! (.value__ v) p3__11) v) */
        object caseKey = key;
        
        //case
        object result;
        // The full hash, unmasked, is the switch value. Every key whose hash differs from the one
        // case constant goes straight to default.
        switch (clojure.lang.Util.hash(caseKey))
        {
            
            // Unlike the struct setters, this branch converts the value with Convert.ChangeType to
            // the field's own type; null is passed through without conversion. A long 3, for
            // example, becomes the field's numeric type before SetValue, which would otherwise
            // reject a value of a different type. A number outside that type's range throws
            // OverflowException, and a value that is not IConvertible throws InvalidCastException.
            case 847938644:
                
                //const
                if (caseKey == ((object)(ValueKeyword)))
                {
                    /* (set! (.value__ v) p3__11) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ValueField)).SetValue(((object)(target)), fieldValue == null ? null : Convert.ChangeType(fieldValue, ((System.Reflection.FieldInfo)(this.ValueField)).FieldType));
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // Returned in every branch. For an enum this is the same box that was passed in, now
        // holding the new underlying value, so the caller must keep using that box rather than an
        // earlier copy.
        return target;
    }
    /// <summary>
    /// Only arity 3 is reported, which is the shape reduce-kv uses for its step function:
    /// accumulator, key, value.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Two-argument function that fills an AudioType box from a map by running reduce-kv with an
/// AudioTypeSetter.
/// </summary>
[Serializable]
public class AudioTypeReducer : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Looked up once per class. Its root is read again on every invoke through getRawRoot.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Captures the value__ FieldInfo and hands it to a new setter on each invoke.
    /// </summary>
    public AudioTypeReducer(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// A map such as {:value__ n} performs one converted write into target's value__ field. Other
    /// keys are skipped, and an empty or nil map returns target untouched.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :value__ (set! (.value__ v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new AudioTypeSetter(ValueField),target,map);
    }
    /// <summary>
    /// Reports only arity 2, matching invoke(target, map).
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Zero-argument factory that resolves the value__ field of UnityEngine.AudioType and wraps it in a
/// new AudioTypeReducer.
/// </summary>
[Serializable]
public class AudioTypeReducerFactory : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Used only to pass the stored type through identity before the cast to System.Type.
    /// </summary>
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// Stored as object and cast back to System.Type in invoke.
    /// </summary>
    protected internal static object AudioTypeType = ((object)(typeof(UnityEngine.AudioType)));
    #endregion

    #region 构造函数

    public AudioTypeReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// GetField's public-field search is what finds value__ on the enum type. A null result is not
    /// checked and would only fail when a :value__ entry is written.
    /// </summary>
    public override object invoke()
    {
        object valueField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(AudioTypeType))).GetField("value__");
        return new AudioTypeReducer(valueField);
    }
    /// <summary>
    /// Arity 0 only, because the factory needs no input to build its reducer.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

[Serializable]
public class HumanDescriptionSetter : clojure.lang.AFunction
{

    #region 常量

    protected internal static clojure.lang.Keyword UpperArmTwistKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "upper-arm-twist")));

    protected internal static clojure.lang.Keyword LegStretchKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "leg-stretch")));

    protected internal static clojure.lang.Keyword FeetSpacingKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "feet-spacing")));

    protected internal static clojure.lang.Keyword UpperLegTwistKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "upper-leg-twist")));

    protected internal static clojure.lang.Keyword ArmStretchKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "arm-stretch")));

    protected internal static clojure.lang.Keyword SkeletonKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "skeleton")));

    protected internal static clojure.lang.Keyword LowerLegTwistKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "lower-leg-twist")));

    protected internal static clojure.lang.Keyword LowerArmTwistKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "lower-arm-twist")));

    protected internal static clojure.lang.Keyword HumanKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "human")));

    #endregion




    #region 构造函数

    public HumanDescriptionSetter(object humanField, object upperLegTwistField, object upperArmTwistField, object lowerLegTwistField, object legStretchField, object feetSpacingField, object lowerArmTwistField, object armStretchField, object skeletonField)
    {
    {
        this.HumanField = humanField;
        this.UpperLegTwistField = upperLegTwistField;
        this.UpperArmTwistField = upperArmTwistField;
        this.LowerLegTwistField = lowerLegTwistField;
        this.LegStretchField = legStretchField;
        this.FeetSpacingField = feetSpacingField;
        this.LowerArmTwistField = lowerArmTwistField;
        this.ArmStretchField = armStretchField;
        this.SkeletonField = skeletonField;
    }
    }

    #endregion




    #region 闭包
    public object HumanField;
    public object UpperLegTwistField;
    public object UpperArmTwistField;
    public object LowerLegTwistField;
    public object LegStretchField;
    public object FeetSpacingField;
    public object LowerArmTwistField;
    public object ArmStretchField;
    public object SkeletonField;
    #endregion




    #region 声明

    public override object invoke(object target, object key, object value)
    {
        /* (case p2__16 :upper-arm-twist (set! (.upperArmTwist v) p3__18) :leg-stretch (set! (.legStretch v) p3__18) :feet-spacing (set! (.feetSpacing v) p3__18) :upper-leg-twist (set! (.upperLegTwist v) p3__18) :arm-stretch (set! (.armStretch v) p3__18) :skeleton (set! (.skeleton v) p3__18) :lower-leg-twist (set! (.lowerLegTwist v) p3__18) :lower-arm-twist (set! (.lowerArmTwist v) p3__18) :human (set! (.human v) p3__18) v) */
        object caseKey = key;
        
        //case
        object result;
        switch (clojure.lang.Util.hash(caseKey) >> 20 & 15)
        {
            
            case 0:
                
                //const
                if (caseKey == ((object)(UpperArmTwistKeyword)))
                {
                    /* (set! (.upperArmTwist v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.UpperArmTwistField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 1:
                
                //const
                if (caseKey == ((object)(LegStretchKeyword)))
                {
                    /* (set! (.legStretch v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.LegStretchField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 5:
                
                //const
                if (caseKey == ((object)(FeetSpacingKeyword)))
                {
                    /* (set! (.feetSpacing v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.FeetSpacingField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 6:
                
                //const
                if (caseKey == ((object)(UpperLegTwistKeyword)))
                {
                    /* (set! (.upperLegTwist v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.UpperLegTwistField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 7:
                
                //const
                if (caseKey == ((object)(ArmStretchKeyword)))
                {
                    /* (set! (.armStretch v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ArmStretchField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 10:
                
                //const
                if (caseKey == ((object)(SkeletonKeyword)))
                {
                    /* (set! (.skeleton v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.SkeletonField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 11:
                
                //const
                if (caseKey == ((object)(LowerLegTwistKeyword)))
                {
                    /* (set! (.lowerLegTwist v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.LowerLegTwistField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 13:
                
                //const
                if (caseKey == ((object)(LowerArmTwistKeyword)))
                {
                    /* (set! (.lowerArmTwist v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.LowerArmTwistField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 15:
                
                //const
                if (caseKey == ((object)(HumanKeyword)))
                {
                    /* (set! (.human v) p3__18) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.HumanField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

[Serializable]
public class HumanDescriptionReducer : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    public HumanDescriptionReducer(object humanField, object upperLegTwistField, object upperArmTwistField, object lowerLegTwistField, object legStretchField, object feetSpacingField, object lowerArmTwistField, object armStretchField, object skeletonField)
    {
    {
        this.HumanField = humanField;
        this.UpperLegTwistField = upperLegTwistField;
        this.UpperArmTwistField = upperArmTwistField;
        this.LowerLegTwistField = lowerLegTwistField;
        this.LegStretchField = legStretchField;
        this.FeetSpacingField = feetSpacingField;
        this.LowerArmTwistField = lowerArmTwistField;
        this.ArmStretchField = armStretchField;
        this.SkeletonField = skeletonField;
    }
    }

    #endregion




    #region 闭包
    public object HumanField;
    public object UpperLegTwistField;
    public object UpperArmTwistField;
    public object LowerLegTwistField;
    public object LegStretchField;
    public object FeetSpacingField;
    public object LowerArmTwistField;
    public object ArmStretchField;
    public object SkeletonField;
    #endregion




    #region 声明

    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :upper-arm-twist (set! (.upperArmTwist v) __k) :leg-stretch (set! (.legStretch v) __k) :feet-spacing (set! (.feetSpacing v) __k) :upper-leg-twist (set! (.upperLegTwist v) __k) :arm-stretch (set! (.armStretch v) __k) :skeleton (set! (.skeleton v) __k) :lower-leg-twist (set! (.lowerLegTwist v) __k) :lower-arm-twist (set! (.lowerArmTwist v) __k) :human (set! (.human v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new HumanDescriptionSetter(HumanField,UpperLegTwistField,UpperArmTwistField,LowerLegTwistField,LegStretchField,FeetSpacingField,LowerArmTwistField,ArmStretchField,SkeletonField),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

[Serializable]
public class HumanDescriptionReducerFactory : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    protected internal static object HumanDescriptionType = ((object)(typeof(UnityEngine.HumanDescription)));
    #endregion

    #region 构造函数

    public HumanDescriptionReducerFactory()
    {
    }

    #endregion


    #region 声明

    public override object invoke()
    {
        object feetSpacingField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("feetSpacing");
        object upperLegTwistField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("upperLegTwist");
        object lowerArmTwistField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("lowerArmTwist");
        object legStretchField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("legStretch");
        object humanField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("human");
        object upperArmTwistField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("upperArmTwist");
        object skeletonField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("skeleton");
        object armStretchField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("armStretch");
        object lowerLegTwistField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(HumanDescriptionType))).GetField("lowerLegTwist");

        return new HumanDescriptionReducer(humanField,upperLegTwistField,upperArmTwistField,lowerLegTwistField,legStretchField,feetSpacingField,lowerArmTwistField,armStretchField,skeletonField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Setter for the value__ field of UnityEngine.AudioVelocityUpdateMode. It works like
/// AudioTypeSetter: there is one recognized key, the value is converted to the field type, and the
/// same target is returned.
/// </summary>
[Serializable]
public class AudioVelocityUpdateModeSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Interned keyword compared by reference in invoke; the keyword reached there must be this
    /// very instance for the write to happen.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "value__")));

    #endregion




    #region 构造函数

    /// <summary>
    /// Holds the FieldInfo from AudioVelocityUpdateModeReducerFactory by way of its reducer.
    /// </summary>
    public AudioVelocityUpdateModeSetter(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// A key reaches the write only if its hash equals the single case constant and it is also the
    /// interned :value__ instance. Every other key falls through to returning target unchanged.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__22 :value__ (set! (.value__ v) p3__24) v) */
        object caseKey = key;
        
        //case
        object result;
        switch (clojure.lang.Util.hash(caseKey))
        {
            
            // The value is converted with Convert.ChangeType before SetValue, so a numeric value
            // of another width fits the field's type. An out-of-range number throws
            // OverflowException; null skips conversion.
            case 847938644:
                
                //const
                if (caseKey == ((object)(ValueKeyword)))
                {
                    /* (set! (.value__ v) p3__24) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ValueField)).SetValue(((object)(target)), fieldValue == null ? null : Convert.ChangeType(fieldValue, ((System.Reflection.FieldInfo)(this.ValueField)).FieldType));
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // Whichever branch ran, target goes back to reduce-kv as the next accumulator, so the same
        // box collects the write.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer that runs reduce-kv over a map with an AudioVelocityUpdateModeSetter and returns the
/// filled target.
/// </summary>
[Serializable]
public class AudioVelocityUpdateModeReducer : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Resolved at class load and dereferenced through getRawRoot on each call.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Receives the value__ FieldInfo by position; it is the only captured field.
    /// </summary>
    public AudioVelocityUpdateModeReducer(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// Builds a fresh setter per call around the same FieldInfo. The result is target itself,
    /// whether or not the map held :value__.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :value__ (set! (.value__ v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new AudioVelocityUpdateModeSetter(ValueField),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Factory that looks up value__ on UnityEngine.AudioVelocityUpdateMode and returns a reducer for
/// it.
/// </summary>
[Serializable]
public class AudioVelocityUpdateModeReducerFactory : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// Stored as object; invoke passes it through identity and casts it back to System.Type.
    /// </summary>
    protected internal static object AudioVelocityUpdateModeType = ((object)(typeof(UnityEngine.AudioVelocityUpdateMode)));
    #endregion

    #region 构造函数

    public AudioVelocityUpdateModeReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Each call performs a new GetField lookup and returns a new reducer. Nothing is cached
    /// between calls.
    /// </summary>
    public override object invoke()
    {
        object valueField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(AudioVelocityUpdateModeType))).GetField("value__");
        return new AudioVelocityUpdateModeReducer(valueField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Setter for the value__ field used by KeyboardTypeReducer. It follows the same recognize, convert
/// and return-target pattern as the other value__ setters.
/// </summary>
[Serializable]
public class KeyboardTypeSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Compared by reference in invoke; interning guarantees that a :value__ read elsewhere is this
    /// instance.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "value__")));

    #endregion




    #region 构造函数

    public KeyboardTypeSetter(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// Only :value__ is written, after conversion to the field's type. A key with a different hash,
    /// or a colliding key that is a different object, returns target without any write.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__30 :value__ (set! (.value__ v) p3__32) v) */
        object caseKey = key;
        
        //case
        object result;
        switch (clojure.lang.Util.hash(caseKey))
        {
            
            // SetValue receives the converted value. If the map held nil, null goes through
            // unconverted and the outcome is left to SetValue.
            case 847938644:
                
                //const
                if (caseKey == ((object)(ValueKeyword)))
                {
                    /* (set! (.value__ v) p3__32) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ValueField)).SetValue(((object)(target)), fieldValue == null ? null : Convert.ChangeType(fieldValue, ((System.Reflection.FieldInfo)(this.ValueField)).FieldType));
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // target flows back to reduce-kv unchanged as an object reference, so later entries see
        // the same instance.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer that applies KeyboardTypeSetter across a map with reduce-kv.
/// </summary>
[Serializable]
public class KeyboardTypeReducer : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Captures the single FieldInfo that every setter this reducer creates will share.
    /// </summary>
    public KeyboardTypeReducer(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// Returns target after reduce-kv has visited every entry. Non-matching keys cost one hash each
    /// and nothing else.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :value__ (set! (.value__ v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new KeyboardTypeSetter(ValueField),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Factory that resolves value__ on the type held in KeyboardTypeType and returns a
/// KeyboardTypeReducer.
/// </summary>
[Serializable]
public class KeyboardTypeReducerFactory : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// The type whose value__ field the factory looks up: the class names say KeyboardType, but the
    /// reflected type is UnityEngine.iPhoneKeyboardType.
    /// </summary>
    protected internal static object KeyboardTypeType = ((object)(typeof(UnityEngine.iPhoneKeyboardType)));
    #endregion

    #region 构造函数

    public KeyboardTypeReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Passes the stored type through identity, casts it to System.Type, and asks for value__ by
    /// name. A missing field yields null, which the reducer accepts without checking.
    /// </summary>
    public override object invoke()
    {
        object valueField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(KeyboardTypeType))).GetField("value__");
        return new KeyboardTypeReducer(valueField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Step function with the same behavior as NoOpAssoc2: key and value are ignored and target is
/// returned.
/// </summary>
[Serializable]
public class NoOpAssocCopy : clojure.lang.AFunction
{
    #region 构造函数

    public NoOpAssocCopy()
    {
    }

    #endregion


    #region 声明

    public override object invoke(object target, object key, object value)
    {
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer with the same behavior as NoOpReducer4, walking the map with NoOpAssocCopy.
/// </summary>
[Serializable]
public class NoOpReducerCopy : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    public NoOpReducerCopy()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// reduce-kv still iterates every pair, but each step returns target, so the result is target
    /// regardless of the map.
    /// </summary>
    public override object invoke(object target, object map)
    {
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new NoOpAssocCopy(),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Returns a new NoOpReducerCopy on each call. No reflection is involved.
/// </summary>
[Serializable]
public class NoOpReducerFactoryCopy : clojure.lang.AFunction
{
    #region 构造函数

    public NoOpReducerFactoryCopy()
    {
    }

    #endregion


    #region 声明

    public override object invoke()
    {
        return new NoOpReducerCopy();
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Setter for the value__ field of the type used by ActivityIndicatorStyleReducerFactory. Like the
/// other value__ setters, it converts the value before writing.
/// </summary>
[Serializable]
public class ActivityIndicatorStyleSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Interned :value__ keyword, matched by reference in invoke.
    /// </summary>
    protected internal static clojure.lang.Keyword ValueKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "value__")));

    #endregion




    #region 构造函数

    public ActivityIndicatorStyleSetter(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// The full-hash switch followed by the identity check limits writes to the exact :value__
    /// keyword. All other keys leave target as passed in.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__42 :value__ (set! (.value__ v) p3__44) v) */
        object caseKey = key;
        
        //case
        object result;
        switch (clojure.lang.Util.hash(caseKey))
        {
            
            // Convert.ChangeType adapts the value to the field's declared type. A value that
            // cannot be converted throws here, before any write happens.
            case 847938644:
                
                //const
                if (caseKey == ((object)(ValueKeyword)))
                {
                    /* (set! (.value__ v) p3__44) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ValueField)).SetValue(((object)(target)), fieldValue == null ? null : Convert.ChangeType(fieldValue, ((System.Reflection.FieldInfo)(this.ValueField)).FieldType));
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // The returned object is the accumulator for reduce-kv's next step, so the box keeps any
        // write made above.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer that fills an ActivityIndicatorStyle target from a map via reduce-kv and
/// ActivityIndicatorStyleSetter.
/// </summary>
[Serializable]
public class ActivityIndicatorStyleReducer : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Stores the value__ FieldInfo handed over by the factory.
    /// </summary>
    public ActivityIndicatorStyleReducer(object valueField)
    {
    {
        this.ValueField = valueField;
    }
    }

    #endregion




    #region 闭包
    public object ValueField;
    #endregion




    #region 声明

    /// <summary>
    /// The result is target after at most one conversion-and-write per :value__ entry; an empty map
    /// returns target directly.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :value__ (set! (.value__ v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new ActivityIndicatorStyleSetter(ValueField),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Factory that resolves value__ on UnityEngine.AndroidActivityIndicatorStyle and wraps it in a new
/// reducer.
/// </summary>
[Serializable]
public class ActivityIndicatorStyleReducerFactory : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// The type inspected by invoke; the class names drop the Android prefix that the reflected
    /// type carries.
    /// </summary>
    protected internal static object ActivityIndicatorStyleType = ((object)(typeof(UnityEngine.AndroidActivityIndicatorStyle)));
    #endregion

    #region 构造函数

    public ActivityIndicatorStyleReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Looks up value__ on every call and returns a new ActivityIndicatorStyleReducer around the
    /// result.
    /// </summary>
    public override object invoke()
    {
        object valueField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(ActivityIndicatorStyleType))).GetField("value__");
        return new ActivityIndicatorStyleReducer(valueField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Step function for UnityEngine.TreeInstance with six recognized keys. Each hyphenated keyword,
/// such as :width-scale, maps to the camel-case field that the factory looked up, such as
/// widthScale.
/// </summary>
[Serializable]
public class TreeInstanceSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// Each of these six keywords is tested in its own bucket of invoke's switch. Adding a key
    /// means placing it in the bucket its hash actually yields, or it is never matched.
    /// </summary>
    protected internal static clojure.lang.Keyword WidthScaleKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "width-scale")));

    protected internal static clojure.lang.Keyword HeightScaleKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "height-scale")));

    protected internal static clojure.lang.Keyword PrototypeIndexKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "prototype-index")));

    protected internal static clojure.lang.Keyword LightmapColorKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "lightmap-color")));

    protected internal static clojure.lang.Keyword PositionKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "position")));

    protected internal static clojure.lang.Keyword ColorKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "color")));

    #endregion




    #region 构造函数

    /// <summary>
    /// Six positional parameters, heightScale first. The reducer and the factory must keep this
    /// order, because fields of matching type would accept each other's values without any error.
    /// </summary>
    public TreeInstanceSetter(object heightScaleField, object positionField, object widthScaleField, object lightmapColorField, object prototypeIndexField, object colorField)
    {
    {
        this.HeightScaleField = heightScaleField;
        this.PositionField = positionField;
        this.WidthScaleField = widthScaleField;
        this.LightmapColorField = lightmapColorField;
        this.PrototypeIndexField = prototypeIndexField;
        this.ColorField = colorField;
    }
    }

    #endregion




    #region 闭包
    /// <summary>
    /// These hold FieldInfo objects cast at the point of use. The field names only mirror the
    /// keywords; nothing checks that each FieldInfo is the field its name suggests.
    /// </summary>
    public object HeightScaleField;
    public object PositionField;
    public object WidthScaleField;
    public object LightmapColorField;
    public object PrototypeIndexField;
    public object ColorField;
    #endregion




    #region 声明

    /// <summary>
    /// Values are written unconverted, as in the other struct setters, so each must already suit
    /// its field's type or SetValue throws ArgumentException. At most one field is written per
    /// call, and target is returned in every case.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__47 :width-scale (set! (.widthScale v) p3__49) :height-scale (set! (.heightScale v) p3__49) :prototype-index (set! (.prototypeIndex v) p3__49) :lightmap-color (set! (.lightmapColor v) p3__49) :position (set! (.position v) p3__49) :color (set! (.color v) p3__49) v) */
        object caseKey = key;
        //case
        object result;
        // In C#, >> binds tighter than &, so the switch value is (hash >> 11) & 7, bits 11 to 13
        // of the hash. Worked example: a hash of 0x2800 shifts to 5 and masks to 5, reaching the
        // position case. Buckets 3 and 7 have no case and go to default. A negative hash still
        // yields 0 to 7, because the mask drops the sign-extended bits.
        switch (clojure.lang.Util.hash(caseKey) >> 11 & 7)
        {
            
            case 0:
                
                //const
                if (caseKey == ((object)(WidthScaleKeyword)))
                {
                    /* (set! (.widthScale v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.WidthScaleField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 1:
                
                //const
                if (caseKey == ((object)(HeightScaleKeyword)))
                {
                    /* (set! (.heightScale v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.HeightScaleField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 2:
                
                //const
                if (caseKey == ((object)(PrototypeIndexKeyword)))
                {
                    /* (set! (.prototypeIndex v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.PrototypeIndexField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            // Bucket 4 tests only :lightmap-color. Any other key with these hash bits is skipped.
            case 4:
                
                //const
                if (caseKey == ((object)(LightmapColorKeyword)))
                {
                    /* (set! (.lightmapColor v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.LightmapColorField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 5:
                
                //const
                if (caseKey == ((object)(PositionKeyword)))
                {
                    /* (set! (.position v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.PositionField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 6:
                
                //const
                if (caseKey == ((object)(ColorKeyword)))
                {
                    /* (set! (.color v) p3__49) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ColorField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // target is returned so that reduce-kv keeps threading the same instance. If target is a
        // boxed struct, the writes accumulate in that box.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer that applies TreeInstanceSetter to every entry of a map, starting from target.
/// </summary>
[Serializable]
public class TreeInstanceReducer : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Takes the six FieldInfo objects in the same order as TreeInstanceSetter's constructor and
    /// forwards them unchanged on each invoke.
    /// </summary>
    public TreeInstanceReducer(object heightScaleField, object positionField, object widthScaleField, object lightmapColorField, object prototypeIndexField, object colorField)
    {
    {
        this.HeightScaleField = heightScaleField;
        this.PositionField = positionField;
        this.WidthScaleField = widthScaleField;
        this.LightmapColorField = lightmapColorField;
        this.PrototypeIndexField = prototypeIndexField;
        this.ColorField = colorField;
    }
    }

    #endregion




    #region 闭包
    public object HeightScaleField;
    public object PositionField;
    public object WidthScaleField;
    public object LightmapColorField;
    public object PrototypeIndexField;
    public object ColorField;
    #endregion




    #region 声明

    /// <summary>
    /// For a map such as {:position p :color c}, the setter runs twice and writes both fields on
    /// target in the map's iteration order. Unknown keys such as :scale are passed over, and the
    /// result is target.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :width-scale (set! (.widthScale v) __k) :height-scale (set! (.heightScale v) __k) :prototype-index (set! (.prototypeIndex v) __k) :lightmap-color (set! (.lightmapColor v) __k) :position (set! (.position v) __k) :color (set! (.color v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new TreeInstanceSetter(HeightScaleField,PositionField,WidthScaleField,LightmapColorField,PrototypeIndexField,ColorField),target,map);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Factory that resolves the six TreeInstance fields by name and returns a TreeInstanceReducer
/// built from them.
/// </summary>
[Serializable]
public class TreeInstanceReducerFactory : clojure.lang.AFunction
{
    #region 常量
    protected internal static clojure.lang.Var IdentityVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "identity")))));

    /// <summary>
    /// Stored as object; each lookup in invoke passes it through identity and casts it back to
    /// System.Type.
    /// </summary>
    protected internal static object TreeInstanceType = ((object)(typeof(UnityEngine.TreeInstance)));
    #endregion

    #region 构造函数

    public TreeInstanceReducerFactory()
    {
    }

    #endregion


    #region 声明

    /// <summary>
    /// Six separate GetField lookups, one per name, each finding a public field or returning null.
    /// A null is only noticed when the setter tries to write that key.
    /// </summary>
    public override object invoke()
    {
        object positionField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("position");
        object widthScaleField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("widthScale");
        object heightScaleField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("heightScale");
        object colorField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("color");
        object lightmapColorField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("lightmapColor");
        object prototypeIndexField = ((System.Type)((object)((clojure.lang.IFn)(((object)(IdentityVar.getRawRoot()))))
            .invoke(TreeInstanceType))).GetField("prototypeIndex");

        // Reorders the lookups into the reducer's parameter order: heightScale, position,
        // widthScale, lightmapColor, prototypeIndex, color.
        return new TreeInstanceReducer(heightScaleField,positionField,widthScaleField,lightmapColorField,prototypeIndexField,colorField);
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 0: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Step function that writes :center, :min, :max, :extents or :size into a target through the
/// FieldInfo objects it was built with, and ignores any other key.
/// </summary>
[Serializable]
public class BoundsSetter : clojure.lang.AFunction
{

    #region 常量

    /// <summary>
    /// The five keywords are spread over buckets 0, 2, 4, 6 and 7 of invoke's switch. A new key
    /// must go in the case its masked hash selects.
    /// </summary>
    protected internal static clojure.lang.Keyword CenterKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "center")));

    protected internal static clojure.lang.Keyword MinKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "min")));

    protected internal static clojure.lang.Keyword MaxKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "max")));

    protected internal static clojure.lang.Keyword ExtentsKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "extents")));

    protected internal static clojure.lang.Keyword SizeKeyword = ((clojure.lang.Keyword)(clojure.lang.RT.keyword(null, "size")));

    #endregion




    #region 构造函数

    /// <summary>
    /// Parameter order is min, max, center, extents, size. BoundsReducer passes its fields in this
    /// same order.
    /// </summary>
    public BoundsSetter(object minField, object maxField, object centerField, object extentsField, object sizeField)
    {
    {
        this.MinField = minField;
        this.MaxField = maxField;
        this.CenterField = centerField;
        this.ExtentsField = extentsField;
        this.SizeField = sizeField;
    }
    }

    #endregion




    #region 闭包
    public object MinField;
    public object MaxField;
    public object CenterField;
    public object ExtentsField;
    public object SizeField;
    #endregion




    #region 声明

    /// <summary>
    /// Each key is written unconverted into at most one field, and target comes back unchanged as
    /// an object reference. Writes happen one entry at a time in the map's iteration order, so when
    /// two keys target the same field, the later entry wins.
    /// </summary>
    public override object invoke(object target, object key, object value)
    {
        /* (case p2__53 :center (set! (.center v) p3__55) :min (set! (.min v) p3__55) :max (set! (.max v) p3__55) :extents (set! (.extents v) p3__55) :size (set! (.size v) p3__55) v) */
        object caseKey = key;
        
        //case
        object result;
        // hash & 7 keeps the low three bits, giving buckets 0 to 7. Worked example: a hash of 14
        // gives 6 and is tested against :extents; a hash of 23 gives 7 and is tested against
        // :size. Buckets 1, 3 and 5 have no case and return target through default.
        switch (clojure.lang.Util.hash(caseKey) & 7)
        {
            
            case 0:
                
                //const
                if (caseKey == ((object)(CenterKeyword)))
                {
                    /* (set! (.center v) p3__55) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.CenterField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 2:
                
                //const
                if (caseKey == ((object)(MinKeyword)))
                {
                    /* (set! (.min v) p3__55) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.MinField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 4:
                
                //const
                if (caseKey == ((object)(MaxKeyword)))
                {
                    /* (set! (.max v) p3__55) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.MaxField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            case 6:
                
                //const
                if (caseKey == ((object)(ExtentsKeyword)))
                {
                    /* (set! (.extents v) p3__55) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.ExtentsField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            // Bucket 7 holds only :size. A different key landing here takes the else branch and
            // writes nothing.
            case 7:
                
                //const
                if (caseKey == ((object)(SizeKeyword)))
                {
                    /* (set! (.size v) p3__55) */
                    object fieldValue = value;
                    ((System.Reflection.FieldInfo)(this.SizeField)).SetValue(((object)(target)), fieldValue);
                    result = (null);
                }
                else
                {
                    //default
                    /* v */
                    result = target;
                }
                break;
            
            default:
                /* v */
                result = target;
                break;
        }
        // Returned whatever branch ran, so reduce-kv's accumulator stays the same target for every
        // entry.
        return target;
    }
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 3: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}

/// <summary>
/// Reducer that runs reduce-kv over a map with a BoundsSetter built from its five captured
/// FieldInfo objects.
/// </summary>
[Serializable]
public class BoundsReducer : clojure.lang.AFunction
{
    #region 常量
    /// <summary>
    /// Its root is read with getRawRoot on each invoke, as in the other reducers.
    /// </summary>
    protected internal static clojure.lang.Var ReduceKvVar = ((clojure.lang.Var)(((clojure.lang.Var)(clojure.lang.RT.var("clojure.core", "reduce-kv")))));
    #endregion

    #region 构造函数

    /// <summary>
    /// Captures the five fields in the order min, max, center, extents, size and passes them to the
    /// setter in that order.
    /// </summary>
    public BoundsReducer(object minField, object maxField, object centerField, object extentsField, object sizeField)
    {
    {
        this.MinField = minField;
        this.MaxField = maxField;
        this.CenterField = centerField;
        this.ExtentsField = extentsField;
        this.SizeField = sizeField;
    }
    }

    #endregion




    #region 闭包
    public object MinField;
    public object MaxField;
    public object CenterField;
    public object ExtentsField;
    public object SizeField;
    #endregion




    #region 声明

    /// <summary>
    /// Starts from target and applies each map entry through a new BoundsSetter. The result is
    /// target itself; an empty or nil map returns it untouched, and keys outside the five
    /// recognized ones are skipped.
    /// </summary>
    public override object invoke(object target, object map)
    {
        /* (reduce-kv (fn [v k __k] (case k :center (set! (.center v) __k) :min (set! (.min v) __k) :max (set! (.max v) __k) :extents (set! (.extents v) __k) :size (set! (.size v) __k) v)) t m) */
        return ((clojure.lang.IFn)(((object)(ReduceKvVar.getRawRoot()))))
            .invoke(new BoundsSetter(MinField,MaxField,CenterField,ExtentsField,SizeField),target,map);
    }
    /// <summary>
    /// Reports only arity 2, matching the invoke(target, map) overload that reduce-kv drives.
    /// </summary>
    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            
            case 2: 
                return true;
            default: 
                return false;
        }
    }
    #endregion
}
