/*
 * Creates a NetworkLogLevelHydrator bound to the value__ backing field that reflection exposes on
 * every enum type.
 */
using clojure.lang;
using System;

[Serializable]
public class NetworkLogLevelHydratorFactory : AFunction
{

    #region C# constants

    protected static readonly Var IdentityVar;
    protected static readonly Object NetworkLogLevelType;

    static NetworkLogLevelHydratorFactory()
    {

        IdentityVar = RT.var("clojure.core", "identity");
        NetworkLogLevelType = typeof(UnityEngine.NetworkLogLevel);
    }

    #endregion

    public NetworkLogLevelHydratorFactory()
    {
    }

    public override Object invoke()
    {
        // identity hands back the Type itself. GetField yields null if no such public field
        // exists.
        Object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(NetworkLogLevelType)).GetField("value__");
        return new NetworkLogLevelHydrator(valueField);
    }

    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            case 0:
                return true;
            default:
                return false;
        }
    }
}
