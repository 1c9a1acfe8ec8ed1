/*
 * Reduce-kv step that writes a map entry's value into the value__ field of a boxed enum and
 * returns that same box, so the fold accumulates into one object.
 */
using clojure.lang;
using System;
using System.Reflection;

[Serializable]
public class AnimationCullingTypeValueSetter : AFunction
{

    #region C# constants

    protected static readonly Keyword ValueKeyword;

    static AnimationCullingTypeValueSetter()
    {

        ValueKeyword = RT.keyword(null, "value__");
    }

    #endregion

    public object ValueField;

    public AnimationCullingTypeValueSetter(Object valueField)
    {
        ValueField = valueField;
    }

    public override Object invoke(Object target, Object key, Object value)
    {
        // The hash switch is a quick first filter. Keywords are interned, so the reference
        // comparison confirms the key, and any other key returns target untouched.
        switch (Util.hash(key))
        {
            case 847938644:
                // Convert.ChangeType first coerces the value to the field's own type, so a Clojure
                // long 3 becomes an int 3 for an int-backed enum. Nil is passed on as null.
                if (key == (Object)ValueKeyword)
                {
                    ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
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
