/// <summary>
/// Zero-argument factory that fetches DepthTextureMode's value__ FieldInfo by reflection and wraps
/// it in a new DepthTextureModeHydrator.
/// </summary>
[System.Serializable]
public class DepthTextureModeHydratorFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
    protected internal static object EnumType = typeof(UnityEngine.DepthTextureMode);
    public override object invoke(){
                // identity returns its argument, so GetField runs on the enum type itself.
                object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType))
                            .GetField("value__");
        return new DepthTextureModeHydrator(valueField);}
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
