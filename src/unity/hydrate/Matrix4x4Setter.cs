/*
 * Reduce-kv step for matrices. Each map entry keyed :m00 through :m33 is written into the element
 * of the same name in the target through reflection. Unlike the enum setters, no type conversion
 * is applied, so the value goes to SetValue as given. Unknown keys fall through untouched, and the
 * target is returned as the accumulator.
 */
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class Matrix4x4Setter : AFunction
{

    /// <summary>
    /// Each of these sixteen fields holds the FieldInfo for the element in its name; it is stored
    /// as object and cast back when written.
    /// </summary>
    public object M33Field;

    public object M30Field;

    public object M02Field;

    public object M00Field;

    public object M23Field;

    public object M10Field;

    public object M22Field;

    public object M21Field;

    public object M03Field;

    public object M32Field;

    public object M12Field;

    public object M11Field;

    public object M01Field;

    public object M20Field;

    public object M31Field;

    public object M13Field;

    /// <summary>
    /// Stores the sixteen FieldInfo objects in the same positional order that Matrix4x4ReduceSetter
    /// forwards.
    /// </summary>
    public Matrix4x4Setter(object m33, object m30, object m02, object m00, object m23, object m10, object m22, object m21, object m03, object m32, object m12, object m11, object m01, object m20, object m31, object m13)
    {
        M33Field = m33;
        M30Field = m30;
        M02Field = m02;
        M00Field = m00;
        M23Field = m23;
        M10Field = m10;
        M22Field = m22;
        M21Field = m21;
        M03Field = m03;
        M32Field = m32;
        M12Field = m12;
        M11Field = m11;
        M01Field = m01;
        M20Field = m20;
        M31Field = m31;
        M13Field = m13;
    }

    /// <summary>
    /// These are interned keywords compared by reference in invoke; their declaration order has no
    /// effect on dispatch.
    /// </summary>
    protected internal static Keyword M10Keyword;

    protected internal static Keyword M33Keyword;

    protected internal static Keyword M00Keyword;

    protected internal static Keyword M22Keyword;

    protected internal static Keyword M12Keyword;

    protected internal static Keyword M30Keyword;

    protected internal static Keyword M32Keyword;

    protected internal static Keyword M03Keyword;

    protected internal static Keyword M01Keyword;

    protected internal static Keyword M02Keyword;

    protected internal static Keyword M11Keyword;

    protected internal static Keyword M31Keyword;

    protected internal static Keyword M23Keyword;

    protected internal static Keyword M21Keyword;

    protected internal static Keyword M20Keyword;

    protected internal static Keyword M13Keyword;

    static Matrix4x4Setter()
    {
        // RT.keyword with a null namespace yields the bare keyword, such as :m10, so map keys must
        // be unqualified; a namespaced keyword with the same name is a different instance and is
        // skipped.
        M10Keyword = RT.keyword((string)null, "m10");
        M33Keyword = RT.keyword((string)null, "m33");
        M00Keyword = RT.keyword((string)null, "m00");
        M22Keyword = RT.keyword((string)null, "m22");
        M12Keyword = RT.keyword((string)null, "m12");
        M30Keyword = RT.keyword((string)null, "m30");
        M32Keyword = RT.keyword((string)null, "m32");
        M03Keyword = RT.keyword((string)null, "m03");
        M01Keyword = RT.keyword((string)null, "m01");
        M02Keyword = RT.keyword((string)null, "m02");
        M11Keyword = RT.keyword((string)null, "m11");
        M31Keyword = RT.keyword((string)null, "m31");
        M23Keyword = RT.keyword((string)null, "m23");
        M21Keyword = RT.keyword((string)null, "m21");
        M20Keyword = RT.keyword((string)null, "m20");
        M13Keyword = RT.keyword((string)null, "m13");
    }
    public override object invoke(object target, object key, object value)
    {
        // Bits 3 to 8 of the hash give a number from 0 to 63. For a hash of 85, 85 >> 3 = 10 and
        // 10 & 63 = 10, so only the m10 test runs. The shift is arithmetic, so a hash of -1 gives
        // -1 & 63 = 63, which matches no case and leaves the target as it was.
        switch (Util.hash(key) >> 3 & 63)
        {
            // Each case pairs one bucket with one keyword. To add a key, find which bucket its
            // hash lands in; two keys that share a bucket would need both tests inside the same
            // case, since case labels cannot repeat.
            case 10:
            {
                // The reference test rejects any other key whose hash lands in this bucket,
                // including strings, symbols and keywords with another name.
                if (key == (object)M10Keyword)
                {
                    ((FieldInfo)M10Field).SetValue(target, value);
                }
                break;
            }
            // The buckets are sparse: values such as 0 to 9 or 11 to 15 have no case, so keys
            // landing there are dropped without error.
            case 16:
            {
                if (key == (object)M33Keyword)
                {
                    ((FieldInfo)M33Field).SetValue(target, value);
                }
                break;
            }
            case 18:
            {
                if (key == (object)M00Keyword)
                {
                    ((FieldInfo)M00Field).SetValue(target, value);
                }
                break;
            }
            case 19:
            {
                if (key == (object)M22Keyword)
                {
                    ((FieldInfo)M22Field).SetValue(target, value);
                }
                break;
            }
            case 20:
            {
                if (key == (object)M12Keyword)
                {
                    ((FieldInfo)M12Field).SetValue(target, value);
                }
                break;
            }
            case 21:
            {
                if (key == (object)M30Keyword)
                {
                    ((FieldInfo)M30Field).SetValue(target, value);
                }
                break;
            }
            case 22:
            {
                if (key == (object)M32Keyword)
                {
                    ((FieldInfo)M32Field).SetValue(target, value);
                }
                break;
            }
            case 24:
            {
                if (key == (object)M03Keyword)
                {
                    ((FieldInfo)M03Field).SetValue(target, value);
                }
                break;
            }
            case 27:
            {
                if (key == (object)M01Keyword)
                {
                    ((FieldInfo)M01Field).SetValue(target, value);
                }
                break;
            }
            case 35:
            {
                if (key == (object)M02Keyword)
                {
                    ((FieldInfo)M02Field).SetValue(target, value);
                }
                break;
            }
            case 37:
            {
                if (key == (object)M11Keyword)
                {
                    ((FieldInfo)M11Field).SetValue(target, value);
                }
                break;
            }
            case 38:
            {
                if (key == (object)M31Keyword)
                {
                    ((FieldInfo)M31Field).SetValue(target, value);
                }
                break;
            }
            case 49:
            {
                if (key == (object)M23Keyword)
                {
                    ((FieldInfo)M23Field).SetValue(target, value);
                }
                break;
            }
            case 52:
            {
                if (key == (object)M21Keyword)
                {
                    ((FieldInfo)M21Field).SetValue(target, value);
                }
                break;
            }
            case 59:
            {
                if (key == (object)M20Keyword)
                {
                    ((FieldInfo)M20Field).SetValue(target, value);
                }
                break;
            }
            case 60:
            {
                if (key == (object)M13Keyword)
                {
                    ((FieldInfo)M13Field).SetValue(target, value);
                }
                break;
            }
        }

        // Returning the target, not the field value, lets reduce-kv pass the same object to the
        // next entry and hand it back at the end.
        return target;
    }

    /// <summary>
    /// Reports true only for three arguments, the accumulator, key and value shape that reduce-kv
    /// calls with.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}
