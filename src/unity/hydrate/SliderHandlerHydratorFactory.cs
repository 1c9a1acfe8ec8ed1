/// <summary>
/// Zero-argument factory that returns a new SliderHandlerHydrator, with no reflected fields to pass
/// in.
/// </summary>
[System.Serializable]
public class SliderHandlerHydratorFactory : clojure.lang.AFunction
{
    public override object invoke() => new SliderHandlerHydrator();
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
