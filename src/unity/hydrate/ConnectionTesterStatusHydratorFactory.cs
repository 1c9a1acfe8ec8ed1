/// <summary>
/// Zero-argument factory that reflects the enum's value__ field once and returns a hydrator that
/// holds it.
/// </summary>
[System.Serializable]
public class ConnectionTesterStatusHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
    protected internal static object EnumType = typeof(UnityEngine.ConnectionTesterStatus);
    public override object invoke(){
                // identity hands back the type unchanged. GetField returns the enum's value__
                // instance field, or null if there is none.
                object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType))
                            .GetField("value__");
        return new ConnectionTesterStatusHydrator(valueField);}
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
