/// <summary>
/// Applies a spec map to a target the caller supplies. Each call runs reduce-kv over the spec with
/// a new EnumValueWriter given the stored value__ FieldInfo, and returns the reduction's result.
/// </summary>
[System.Serializable]
public class ParticleRenderModeReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public object ValueField;
    public ParticleRenderModeReducer(object valueField) {ValueField=valueField;
}
        public override object invoke(object target, object spec) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new EnumValueWriter(ValueField), target, spec);
    public override bool HasArity(int arity) {
if (arity == 2) return true;
return false;}}
