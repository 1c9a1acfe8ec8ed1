/*
 * Builds a setter for UnityEngine.Color32: each zero-argument call looks up the r, g, b and a
 * fields by reflection and hands their FieldInfo objects to a new ColorReduceSetter.
 */
using clojure.lang;

[System.Serializable]
public class Color32Lens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object Color32Type;

    static Color32Lens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        Color32Type = (object)typeof(UnityEngine.Color32);
    }
    public override object invoke()
    {
        // identity hands the type straight back, and GetField returns null for a name that is
        // missing or not public.
        object red = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Color32Type)).GetField("r");
        object green = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Color32Type)).GetField("g");
        object blue = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Color32Type)).GetField("b");
        object alpha = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Color32Type)).GetField("a");
        // Arguments are plain objects matched by position, so they must follow the constructor's
        // red, blue, green, alpha order; a swap still compiles and would write the wrong channel.
        return new ColorReduceSetter(red, blue, green, alpha);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
