/*
 * When called with a target and a property map, it runs reduce-kv over the map with a fresh
 * MovieControlModeSetter built from the stored value__ FieldInfo, and returns the target after all
 * entries are applied.
 */
using clojure.lang;

[System.Serializable]
public class MovieControlModeReduceSetter : AFunction
{

    public object ValueField;

    public MovieControlModeReduceSetter(object valueField)
    {
        ValueField = valueField;
    }

    protected internal static Var ReduceKvVar;

    static MovieControlModeReduceSetter() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new MovieControlModeSetter(this.ValueField), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
