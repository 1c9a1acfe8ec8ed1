/*
 * When called with a target and a property map, it runs reduce-kv over the map with a new
 * LightTypeSetter built from the stored value__ FieldInfo. The target is the seed, so an empty map
 * returns it as given.
 */
using clojure.lang;

[System.Serializable]
public class LightTypeReduceSetter : AFunction
{

    public object ValueField;

    public LightTypeReduceSetter(object valueField)
    {
        ValueField = valueField;
    }

    protected internal static Var ReduceKvVar;

    static LightTypeReduceSetter() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new LightTypeSetter(this.ValueField), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
