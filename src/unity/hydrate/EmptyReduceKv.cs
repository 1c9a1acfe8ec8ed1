/*
 * Runs reduce-kv over a property map with an EmptyReducer, so every entry is visited but nothing
 * changes, and the call returns the target it was given.
 */
using clojure.lang;

[System.Serializable]
public class EmptyReduceKv : AFunction
{

    protected internal static Var ReduceKvVar;

    static EmptyReduceKv() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new EmptyReducer(), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
