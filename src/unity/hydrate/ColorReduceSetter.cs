/*
 * Keeps the four colour FieldInfo objects. When called with a target and a property map, it runs
 * reduce-kv over the map with a fresh ColorSetter and returns what the last step returned.
 */
using clojure.lang;

[System.Serializable]
public class ColorReduceSetter : AFunction
{

    public object RedField;

    public object BlueField;

    public object GreenField;

    public object AlphaField;

    public ColorReduceSetter(object red, object blue, object green, object alpha)
    {
        RedField = red;
        BlueField = blue;
        GreenField = green;
        AlphaField = alpha;
    }

    protected internal static Var ReduceKvVar;

    static ColorReduceSetter() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    /// <summary>
    /// The target is the reduce-kv seed, so an empty map gives the target back untouched.
    /// </summary>
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new ColorSetter(this.RedField, this.BlueField, this.GreenField, this.AlphaField), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
