/*
 * Reduce-kv step that writes a spec map's :value__ entry into a boxed enum's backing field and
 * returns the box.
 */
using clojure.lang;
using System;
using System.Reflection;

[Serializable]
public class SpaceValueSetter : AFunction
{

    #region C# constants

    protected static readonly Keyword ValueKeyword;

    static SpaceValueSetter()
    {

        ValueKeyword = RT.keyword(null, "value__");
    }

    #endregion

    public object ValueField;

    public SpaceValueSetter(Object valueField)
    {
        ValueField = valueField;
    }

    public override Object invoke(Object target, Object key, Object value)
    {
        // The constant case pre-filters by hash, and the reference check on the interned keyword
        // settles the match. Other keys return target unchanged.
        switch (Util.hash(key))
        {
            case 847938644:
                // The value is converted to the field's type first, so a Clojure long 1 fits an
                // int backing field. Null skips the conversion.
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
