/*
 * Looks up the value__ field of the UnityEngine.LightType enum, which holds its underlying
 * integer, and wraps that FieldInfo in a new LightTypeReduceSetter on each call.
 */
using clojure.lang;

[System.Serializable]
public class LightTypeLens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object LightTypeType;

    static LightTypeLens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        LightTypeType = (object)typeof(UnityEngine.LightType);
    }
    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(LightTypeType)).GetField("value__");
        return new LightTypeReduceSetter(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
