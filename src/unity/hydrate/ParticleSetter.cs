/*
 * Reduce-kv step for particle arguments. A map entry keyed :pos, :velocity, :color,
 * :angular-velocity, :size, :rotation or :energy is written into the matching field of the target
 * by reflection, with the value passed through unconverted. Other keys are ignored, and the target
 * is returned for the next entry.
 */
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class ParticleSetter : AFunction
{

    public object PosField;

    public object VelocityField;

    public object ColorField;

    public object AngularVelocityField;

    public object SizeField;

    public object RotationField;

    public object EnergyField;

    public ParticleSetter(object pos, object velocity, object color, object angularVelocity, object size, object rotation, object energy)
    {
        PosField = pos;
        VelocityField = velocity;
        ColorField = color;
        AngularVelocityField = angularVelocity;
        SizeField = size;
        RotationField = rotation;
        EnergyField = energy;
    }

    /// <summary>
    /// These are interned keywords, compared by reference in invoke.
    /// </summary>
    protected internal static Keyword RotationKeyword;

    protected internal static Keyword ColorKeyword;

    protected internal static Keyword AngularVelocityKeyword;

    protected internal static Keyword PosKeyword;

    protected internal static Keyword VelocityKeyword;

    protected internal static Keyword EnergyKeyword;

    protected internal static Keyword SizeKeyword;

    static ParticleSetter()
    {
        RotationKeyword = RT.keyword((string)null, "rotation");
        ColorKeyword = RT.keyword((string)null, "color");
        // The map key is hyphenated, while the field it sets, looked up by ParticleLens, is named
        // angularVelocity.
        AngularVelocityKeyword = RT.keyword((string)null, "angular-velocity");
        PosKeyword = RT.keyword((string)null, "pos");
        VelocityKeyword = RT.keyword((string)null, "velocity");
        EnergyKeyword = RT.keyword((string)null, "energy");
        SizeKeyword = RT.keyword((string)null, "size");
    }
    public override object invoke(object target, object key, object value)
    {
        // The low four bits of the hash give a number from 0 to 15. For a hash of 29, 29 & 15 =
        // 13, so only the velocity test runs. Buckets 0 to 3 and 6 to 10 have no case and drop the
        // key.
        switch (Util.hash(key) >> 0 & 15)
        {
            case 4:
            {
                // A key landing in this bucket must still be the interned :rotation instance, so a
                // string or symbol named rotation is skipped.
                if (key == (object)RotationKeyword)
                {
                    ((FieldInfo)RotationField).SetValue(target, value);
                }
                break;
            }
            case 5:
            {
                if (key == (object)ColorKeyword)
                {
                    ((FieldInfo)ColorField).SetValue(target, value);
                }
                break;
            }
            case 11:
            {
                if (key == (object)AngularVelocityKeyword)
                {
                    ((FieldInfo)AngularVelocityField).SetValue(target, value);
                }
                break;
            }
            case 12:
            {
                if (key == (object)PosKeyword)
                {
                    ((FieldInfo)PosField).SetValue(target, value);
                }
                break;
            }
            case 13:
            {
                if (key == (object)VelocityKeyword)
                {
                    ((FieldInfo)VelocityField).SetValue(target, value);
                }
                break;
            }
            case 14:
            {
                if (key == (object)EnergyKeyword)
                {
                    ((FieldInfo)EnergyField).SetValue(target, value);
                }
                break;
            }
            case 15:
            {
                if (key == (object)SizeKeyword)
                {
                    ((FieldInfo)SizeField).SetValue(target, value);
                }
                break;
            }
        }

        // Returning the target keeps reduce-kv threading one object through every entry.
        return target;
    }

    /// <summary>
    /// True only for three arguments, matching the way reduce-kv calls its step function.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}
