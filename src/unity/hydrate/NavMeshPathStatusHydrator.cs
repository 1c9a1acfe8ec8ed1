// Restores the NavMeshPathStatus hydrator lost with its slice: NavMeshPathStatusHydratorFactory
// (hydrate.2.cs) builds it, and a map spec is folded into the enum through NavMeshPathStatusSetter
// (UnityEngine.ProceduralOutputType.Def.cs).
[System.Serializable]
public class NavMeshPathStatusHydrator : clojure.lang.AFunction
{
    /// <summary>
    /// Bound through field initializers; the four vars are looked up by namespace and name when the
    /// class first loads.
    /// </summary>
    protected internal static clojure.lang.Var VectorCheckFn = clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static clojure.lang.Var MapCheckFn = clojure.lang.RT.var("clojure.core", "map?");
    protected internal static clojure.lang.Var ConstructorVecFn = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static clojure.lang.Var ReduceKvFn = clojure.lang.RT.var("clojure.core", "reduce-kv");

    public object ValueField;

    /// <summary>
    /// The single value object is kept and handed to NavMeshPathStatusSetter on each map hydration.
    /// </summary>
    public NavMeshPathStatusHydrator(object valueField) { ValueField = valueField; }

    public override object invoke(object spec) {
        // A NavMeshPathStatus value is already hydrated and is returned as it is.
        if (spec is UnityEngine.NavMeshPathStatus) return spec;
        // An empty vector gives the default enum value, the one numbered zero; a vector with
        // elements throws.
        if (clojure.lang.RT.booleanCast(((clojure.lang.IFn)VectorCheckFn.getRawRoot()).invoke(spec))) {
            if (clojure.lang.RT.count(spec) != 0) throw new System.Exception("Unsupported constructor arity");
            return default(UnityEngine.NavMeshPathStatus);
        }
        if (clojure.lang.RT.booleanCast(((clojure.lang.IFn)MapCheckFn.getRawRoot()).invoke(spec))) {
            // The :constructor entry may be nil or empty; a non-empty one throws before any entry
            // is applied.
            object ctorArgs = ((clojure.lang.IFn)ConstructorVecFn.getRawRoot()).invoke(spec);
            if (clojure.lang.RT.booleanCast(ctorArgs) && clojure.lang.RT.count(ctorArgs) != 0) throw new System.Exception("Unsupported constructor arity");
            object start = default(UnityEngine.NavMeshPathStatus);
            // The fold starts from the boxed default status, and its result is whatever the setter
            // returns for the last map entry.
            return ((clojure.lang.IFn)ReduceKvFn.getRawRoot()).invoke(new NavMeshPathStatusSetter(ValueField), start, spec);
        }
        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity) {
        if (arity != 1) return false;
        return true;
    }
}
