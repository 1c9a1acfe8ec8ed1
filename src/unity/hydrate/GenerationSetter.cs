/*
 * Reduce-kv step that writes a :value__ entry into the target's value__ field after converting the
 * value to the field's type; any other key is skipped and the target is returned.
 */
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class GenerationSetter : AFunction
{

    public object ValueField;

    public GenerationSetter(object valueField)
    {
        ValueField = valueField;
    }

    protected internal static Keyword ValueKeyword;

    static GenerationSetter() => ValueKeyword = RT.keyword((string)null, "value__");
    public override object invoke(object target, object key, object value)
    {
        // Only a key whose hash equals the case constant reaches the reference test.
        // Convert.ChangeType then turns, for example, a boxed Int64 2 into Int32 2 for an Int32
        // field, and it throws when the number does not fit.
        switch (Util.hash(key))
        {
            case 847938644:
            {
                if (key == (object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
