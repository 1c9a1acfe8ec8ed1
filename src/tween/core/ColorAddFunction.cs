/// <summary>
/// Adds two boxed Unity colors channel by channel as a Clojure function, and reports that it
/// supports only two arguments.
/// </summary>
[System.Serializable]
public class ColorAddFunction : clojure.lang.AFunction {
    static ColorAddFunction() {
    }
    public ColorAddFunction() {
    }
    public override object invoke(object left, object right) => (UnityEngine.Color)left + (UnityEngine.Color)right;
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
