/*
 * Looks up the value__ field of the UnityEngine.iPhoneMovieControlMode enum, which holds its
 * underlying integer, and wraps it in a new MovieControlModeReduceSetter each time it is called
 * with no arguments.
 */
using clojure.lang;

[System.Serializable]
public class MovieControlModeLens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object MovieControlModeType;

    static MovieControlModeLens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        MovieControlModeType = (object)typeof(UnityEngine.iPhoneMovieControlMode);
    }
    public override object invoke()
    {
        object valueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(MovieControlModeType)).GetField("value__");
        return new MovieControlModeReduceSetter(valueField);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
