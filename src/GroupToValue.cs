// Restores the missing fn MatchGroupFunction maps over Match.Groups: a group's value.
using System;
using clojure.lang;

[Serializable]
public class GroupToValue : AFunction
{
    public GroupToValue()
    {
    }

    public override Object invoke(Object g)
    {
        return ((System.Text.RegularExpressions.Group)g).Value;
    }

    public override Boolean HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}
