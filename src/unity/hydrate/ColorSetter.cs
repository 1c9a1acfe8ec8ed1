/*
 * Serves as the reduce-kv step function for colours. For each key and value it picks a field by
 * the bare keyword :r, :g, :b or :a and writes the value into the target through reflection, with
 * no conversion. Keys it does not recognise are ignored, and the target is returned so reduce-kv
 * passes it on to the next entry.
 */
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class ColorSetter : AFunction
{

    public object RedField;

    public object BlueField;

    public object GreenField;

    public object AlphaField;

    public ColorSetter(object red, object blue, object green, object alpha)
    {
        RedField = red;
        BlueField = blue;
        GreenField = green;
        AlphaField = alpha;
    }

    protected internal static Keyword GreenKeyword;

    protected internal static Keyword RedKeyword;

    protected internal static Keyword BlueKeyword;

    protected internal static Keyword AlphaKeyword;

    static ColorSetter()
    {
        // Keywords are interned, so these instances are the same objects that appear as keys in
        // maps built elsewhere; the reference comparisons in invoke depend on that.
        GreenKeyword = RT.keyword((string)null, "g");
        RedKeyword = RT.keyword((string)null, "r");
        BlueKeyword = RT.keyword((string)null, "b");
        AlphaKeyword = RT.keyword((string)null, "a");
    }
    public override object invoke(object target, object key, object value)
    {
        // Bits 1 to 3 of the key's hash give a number from 0 to 7. For a hash of 14, 14 >> 1 = 7
        // and 7 & 7 = 7, so only the alpha test runs. The bucket only narrows the choice, and the
        // reference test inside each case decides; buckets 2, 4, 5 and 6 drop the key.
        switch ((Util.hash(key) >> 1 & 7) - 0)
        {
            case 0:
            {
                if (key == (object)GreenKeyword)
                {
                    ((FieldInfo)GreenField).SetValue(target, value);
                }
                break;
            }
            case 1:
            {
                if (key == (object)RedKeyword)
                {
                    ((FieldInfo)RedField).SetValue(target, value);
                }
                break;
            }
            case 3:
            {
                if (key == (object)BlueKeyword)
                {
                    ((FieldInfo)BlueField).SetValue(target, value);
                }
                break;
            }
            case 7:
            {
                if (key == (object)AlphaKeyword)
                {
                    ((FieldInfo)AlphaField).SetValue(target, value);
                }
                break;
            }
        }

        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}
