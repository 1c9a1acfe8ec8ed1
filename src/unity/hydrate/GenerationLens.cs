/*
 * Looks up the value__ field of the UnityEngine.iPhoneGeneration enum by reflection and wraps it
 * in a GenerationReduceSetter; in .NET, value__ is the field that holds an enum's underlying
 * integer.
 */
using clojure.lang;

[System.Serializable]
public class GenerationLens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object GenerationType;

    static GenerationLens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        GenerationType = (object)typeof(UnityEngine.iPhoneGeneration);
    }
    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(GenerationType)).GetField("value__");
        return new GenerationReduceSetter(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
