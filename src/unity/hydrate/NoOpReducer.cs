/// <summary>
/// Runs reduce-kv with a NoOpFieldStep over the spec. It returns the given target untouched,
/// whatever keys the spec holds.
/// </summary>
[System.Serializable]
public class NoOpReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public override object invoke(object target, object spec) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpFieldStep(), target, spec);
    public override bool HasArity(int arity) {
if (arity == 2) return true;
return false;}}
