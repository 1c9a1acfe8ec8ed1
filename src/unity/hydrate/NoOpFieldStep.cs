/// <summary>
/// reduce-kv step that ignores key and value, so the reduction ends with its starting target.
/// </summary>
[System.Serializable]
public class NoOpFieldStep : clojure.lang.AFunction
{
    public override object invoke(object target, object key, object value) {
            return target;
            }
    public override bool HasArity(int arity) {
if (arity == 3) return true;
return false;}}
