/// <summary>
/// Produces a DepthTextureMode from a spec. An instance of the type comes back unchanged, and []
/// yields the default value. A map is built with no constructor arguments (constructor-vec's
/// result, if truthy, must be empty) and is then folded with a DepthTextureModeFieldSetter, so its
/// value__ entry sets the value. Longer vectors, non-empty constructor arguments and specs that are
/// neither vectors nor maps throw.
/// </summary>
[System.Serializable]
public class DepthTextureModeHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var VectorPredicateVar = clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static clojure.lang.Var MapPredicateVar = clojure.lang.RT.var("clojure.core", "map?");
    protected internal static clojure.lang.Var ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public object ValueField;
    public DepthTextureModeHydrator(object valueField) {ValueField=valueField;
}
        public override object invoke(object spec) {
if (spec is UnityEngine.DepthTextureMode)
return spec;
object isVector = ((clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
if (isVector != null && (!(isVector is bool) || (bool)isVector)){
switch (clojure.lang.RT.count(spec)){
case 0:
return new UnityEngine.DepthTextureMode();
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec);
// Only nil and false are falsy here, matching Clojure; a map? result of true enters the map path.
if (isMap != null && (!(isMap is bool) || (bool)isMap)){
object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)){
switch (clojure.lang.RT.count(constructorArgs)){
case 0:
instance = new UnityEngine.DepthTextureMode();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
instance = new UnityEngine.DepthTextureMode();
// The setter ignores keys other than :value__, so extra keys in the spec are harmless. The
// reduction returns the instance after the last entry.
return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new DepthTextureModeFieldSetter(ValueField), instance, spec);
}
throw new System.Exception("Unsupported hydration spec");
}
    public override bool HasArity(int arity) {
if (arity == 1) return true;
return false;}}
