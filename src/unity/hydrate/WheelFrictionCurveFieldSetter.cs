/*
 * Reduce-kv step for UnityEngine.WheelFrictionCurve specs. It maps :extremum-slip,
 * :extremum-value, :asymptote-slip, :asymptote-value and :stiffness onto the five FieldInfo
 * objects given at construction, writes the entry's value into the boxed target by reflection and
 * returns that box, so the next step sees the write. Keys it does not recognise leave the target
 * as it was.
 */
using clojure.lang;
using System;
using System.Reflection;

[Serializable]
public class WheelFrictionCurveFieldSetter : AFunction
{

    #region C# constants

    protected static readonly Keyword ExtremumValueKeyword;
    protected static readonly Keyword AsymptoteSlipKeyword;
    protected static readonly Keyword AsymptoteValueKeyword;
    protected static readonly Keyword ExtremumSlipKeyword;
    protected static readonly Keyword StiffnessKeyword;

    static WheelFrictionCurveFieldSetter()
    {

        ExtremumValueKeyword = RT.keyword(null, "extremum-value");
        AsymptoteSlipKeyword = RT.keyword(null, "asymptote-slip");
        AsymptoteValueKeyword = RT.keyword(null, "asymptote-value");
        ExtremumSlipKeyword = RT.keyword(null, "extremum-slip");
        StiffnessKeyword = RT.keyword(null, "stiffness");
    }

    #endregion

    /// <summary>
    /// These five fields are given by WheelFrictionCurveHydrator in constructor order, which
    /// differs from the keyword order above; swapping two arguments would write values into the
    /// wrong fields.
    /// </summary>
    public object AsymptoteSlipField;

    public object AsymptoteValueField;

    public object StiffnessField;

    public object ExtremumSlipField;

    public object ExtremumValueField;

    public WheelFrictionCurveFieldSetter(Object asymptoteSlipField, Object asymptoteValueField, Object stiffnessField, Object extremumSlipField, Object extremumValueField)
    {
        AsymptoteSlipField = asymptoteSlipField;
        AsymptoteValueField = asymptoteValueField;
        StiffnessField = stiffnessField;
        ExtremumSlipField = extremumSlipField;
        ExtremumValueField = extremumValueField;
    }

    public override Object invoke(Object target, Object key, Object value)
    {
        // Bits 7 to 9 of the hash choose one of eight buckets, and only buckets 1 to 5 have cases.
        // For example, hash 640 gives 640 >> 7 = 5 and 5 & 7 = 5, the :stiffness check. The
        // reference comparison then rejects other keys in the same bucket.
        switch (Util.hash(key) >> 7 & 7)
        {
            case 1:
                // Values are stored unconverted. Reflection does no narrowing, so a value not
                // already assignable to the field's type makes SetValue throw.
                if (key == (Object)ExtremumValueKeyword)
                {
                    ((FieldInfo)ExtremumValueField).SetValue(target, value);
                }
                break;
            case 2:
                if (key == (Object)AsymptoteSlipKeyword)
                {
                    ((FieldInfo)AsymptoteSlipField).SetValue(target, value);
                }
                break;
            case 3:
                if (key == (Object)AsymptoteValueKeyword)
                {
                    ((FieldInfo)AsymptoteValueField).SetValue(target, value);
                }
                break;
            case 4:
                if (key == (Object)ExtremumSlipKeyword)
                {
                    ((FieldInfo)ExtremumSlipField).SetValue(target, value);
                }
                break;
            case 5:
                if (key == (Object)StiffnessKeyword)
                {
                    ((FieldInfo)StiffnessField).SetValue(target, value);
                }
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
}
