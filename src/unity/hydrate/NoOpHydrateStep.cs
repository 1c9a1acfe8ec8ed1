/// <summary>
/// Ignores every key and value. SliderHandlerHydrator uses it so map entries leave the built
/// instance as it was.
/// </summary>
[System.Serializable]
public class NoOpHydrateStep : clojure.lang.AFunction
{
    public override object invoke(object target, object key, object value) {
            return target;
            }
    public override bool HasArity(int arity) {
if (arity == 3) return true;
return false;}}
