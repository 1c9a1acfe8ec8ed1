// Restores the Rect populate reducer lost with its slice: RectReader (unity.hydrate.clj.cs)
// builds it, and it folds a map into a boxed Rect through RectFieldSetter (hydrate.3.cs).
[System.Serializable]
public class RectFields : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ReduceKvVar;
    public object XMaxField, WidthField, CenterField, HeightField, YField, YMaxField, XMinField, YMinField, XField;
    static RectFields() => ReduceKvVar = clojure.lang.RT.@var("clojure.core", "reduce-kv");
    public RectFields(object xMax, object width, object center, object height, object y, object yMax, object xMin, object yMin, object x) {
        XMaxField = xMax; WidthField = width; CenterField = center; HeightField = height; YField = y;
        YMaxField = yMax; XMinField = xMin; YMinField = yMin; XField = x;
    }
    public override object invoke(object target, object values) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new RectFieldSetter(XField, CenterField, XMinField, YMinField, WidthField, HeightField, XMaxField, YMaxField, YField), target, values);
    public override bool HasArity(int arity) { if (arity != 2) { return false; } { return true; } }
}
