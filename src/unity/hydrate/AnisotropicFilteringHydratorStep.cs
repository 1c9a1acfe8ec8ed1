/*
 * Reduce-kv step that stores a map's :value__ entry into the value__ field of a boxed enum and
 * returns the box for the next step.
 */
using clojure.lang;
using System;
using System.Reflection;

[Serializable]
public class AnisotropicFilteringHydratorStep : AFunction
{

    #region C# constants

    protected static readonly Keyword ValueKeyword;

    static AnisotropicFilteringHydratorStep()
    {

        ValueKeyword = RT.keyword(null, "value__");
    }

    #endregion

    public object ValueField;

    public AnisotropicFilteringHydratorStep(Object valueField)
    {
        ValueField = valueField;
    }

    public override Object invoke(Object target, Object key, Object value)
    {
        // The constant hash case only narrows the candidates. The identity test against the
        // interned :value__ keyword decides, and any other key leaves target unchanged.
        switch (Util.hash(key))
        {
            case 847938644:
                // The value is converted to the field's type before it is stored, for example a
                // long 1 to an int 1 for an int-backed enum. Null skips the conversion.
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
