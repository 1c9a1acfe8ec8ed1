/*
 * Reduce-kv step function that ignores the key and the value and returns the accumulated target
 * unchanged.
 */
using clojure.lang;

[System.Serializable]
public class EmptyReducer : AFunction
{

    public override object invoke(object target, object key, object value)
    {
        return target;
    }

    public override bool HasArity(int arity)
    {
        if (arity != 3)
            return false;

        return true;
    }
}
