using System;
using clojure.lang;

[Serializable]
public class MatchGroupFunction : AFunction
{
    protected internal static Var MapVar;
    protected internal static Var CountVar;
    protected internal static Var LessOrEqualVar;
    protected internal static Object One;
    protected internal static Var FirstVar;
    protected internal static Var IntoVar;
    /// <summary>
    /// Resolves the clojure.core vars once at class load; invoke reads their current root values on
    /// every call.
    /// </summary>
    static MatchGroupFunction()
    {
        MapVar = RT.var("clojure.core", "map");
        CountVar = RT.var("clojure.core", "count");
        LessOrEqualVar = RT.var("clojure.core", "<=");
        One = 1L;
        FirstVar = RT.var("clojure.core", "first");
        IntoVar = RT.var("clojure.core", "into");
    }

    public MatchGroupFunction()
    {
    }

    public override Object invoke(Object f)
    {
        // The argument must be a regex Match; GroupToValue is applied to each entry of its Groups,
        // which starts with group 0, the whole match.
        Object groups = ((IFn)MapVar.getRawRoot()).invoke(new GroupToValue(), ((System.Text.RegularExpressions.Match)f).Groups);
        int count = RT.count(groups);
        // With capture groups, such as two entries, all values come back in a vector; with only
        // the whole match, that single value is returned bare.
        return count > 1L
                   ? ((IFn)IntoVar.getRawRoot()).invoke(PersistentVector.EMPTY, groups)
                   : ((IFn)FirstVar.getRawRoot()).invoke(groups);
    }

    /// <summary>
    /// Only single-argument calls are supported.
    /// </summary>
    public override Boolean HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}
