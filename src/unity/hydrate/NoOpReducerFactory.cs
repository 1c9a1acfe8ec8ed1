/// <summary>
/// Zero-argument factory that returns a new NoOpReducer on each call.
/// </summary>
[System.Serializable]
public class NoOpReducerFactory : clojure.lang.AFunction
{
    public override object invoke() => new NoOpReducer();
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
