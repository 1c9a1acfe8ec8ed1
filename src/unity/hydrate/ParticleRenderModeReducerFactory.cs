/// <summary>
/// Zero-argument factory that fetches UnityEngine.ParticleRenderMode's value__ field by reflection,
/// after passing the type through identity, and wraps it in a new ParticleRenderModeReducer.
/// </summary>
[System.Serializable]
public class ParticleRenderModeReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
    protected internal static object EnumType = typeof(UnityEngine.ParticleRenderMode);
    public override object invoke(){
        object valueField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(EnumType))
                            .GetField("value__");
        return new ParticleRenderModeReducer(valueField);}
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
