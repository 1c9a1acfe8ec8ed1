// Restores the hydrator DefaultInstanceFactory (hydrate.3.cs) builds: that of a type without
// fields whose name was lost with the slice before hydrate.3.cs. With the type unknown, no value
// passes through as "already hydrated" and the empty constructor gives nil.
using clojure.lang;

[System.Serializable]
public class DefaultInstance : AFunction
{
    protected internal static readonly Var VectorCheckVar = RT.var("clojure.core", "vector?");
    protected internal static readonly Var MapCheckVar = RT.var("clojure.core", "map?");
    protected internal static readonly Var ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
    protected internal static readonly Var ReduceKvVar = RT.var("clojure.core", "reduce-kv");

    public override object invoke(object spec)
    {
        if (RT.booleanCast(((IFn)VectorCheckVar.getRawRoot()).invoke(spec)))
        {
            if (RT.count(spec) != 0) throw new System.Exception("Unsupported constructor arity");
            return null;
        }
        if (RT.booleanCast(((IFn)MapCheckVar.getRawRoot()).invoke(spec)))
        {
            object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
            if (RT.booleanCast(ctorArgs) && RT.count(ctorArgs) != 0) throw new System.Exception("Unsupported constructor arity");
            return ((IFn)ReduceKvVar.getRawRoot()).invoke(new NoOpHydrateStep(), null, spec);
        }
        throw new System.Exception("Unsupported hydration spec");
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1) return false;
        return true;
    }
}
