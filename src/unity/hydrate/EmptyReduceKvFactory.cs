/*
 * Returns a new EmptyReduceKv on each zero-argument call, giving a setter that leaves any target
 * unchanged.
 */
using clojure.lang;

[System.Serializable]
public class EmptyReduceKvFactory : AFunction
{

    public override object invoke() => new EmptyReduceKv();

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
