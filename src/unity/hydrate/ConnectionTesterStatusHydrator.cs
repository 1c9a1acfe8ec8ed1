/// <summary>
/// Turns a spec into a ConnectionTesterStatus. A value already of that type is returned as is, and
/// an empty vector gives the default value. A map gets a default instance, after constructor-vec's
/// result (when truthy) is checked to hold no arguments. Then reduce-kv runs a
/// ConnectionTesterStatusFieldSetter over every entry, so only a value__ key changes it. Any other
/// vector length, constructor argument count or kind of spec throws.
/// </summary>
[System.Serializable]
public class ConnectionTesterStatusHydrator : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var VectorPredicateVar = clojure.lang.RT.var("clojure.core", "vector?");
    protected internal static clojure.lang.Var MapPredicateVar = clojure.lang.RT.var("clojure.core", "map?");
    protected internal static clojure.lang.Var ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public object ValueField;
    public ConnectionTesterStatusHydrator(object valueField) {ValueField=valueField;
}
        public override object invoke(object spec) {
if (spec is UnityEngine.ConnectionTesterStatus)
return spec;
object isVector = ((clojure.lang.IFn)VectorPredicateVar.getRawRoot()).invoke(spec);
// Clojure truthiness: only null and false count as false, so any other object that vector? returns
// takes this branch.
if (isVector != null && (!(isVector is bool) || (bool)isVector)){
switch (clojure.lang.RT.count(spec)){
case 0:
return new UnityEngine.ConnectionTesterStatus();
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((clojure.lang.IFn)MapPredicateVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)){
object constructorArgs = ((clojure.lang.IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs)){
switch (clojure.lang.RT.count(constructorArgs)){
case 0:
instance = new UnityEngine.ConnectionTesterStatus();
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else
instance = new UnityEngine.ConnectionTesterStatus();
// Each call builds a fresh setter over the shared ValueField. For {:value__ 2}, the instance that
// comes back holds 2, converted to the field's type.
return ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ConnectionTesterStatusFieldSetter(ValueField), instance, spec);
}
throw new System.Exception("Unsupported hydration spec");
}
    public override bool HasArity(int arity) {
if (arity == 1) return true;
return false;}}
