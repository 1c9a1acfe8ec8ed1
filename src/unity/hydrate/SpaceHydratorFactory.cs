/*
 * Creates a SpaceHydrator holding the FieldInfo of the enum's value__ backing field.
 */
using clojure.lang;
using System;

[Serializable]
public class SpaceHydratorFactory : AFunction
{

    #region C# constants

    protected static readonly Var IdentityVar;
    protected static readonly Object SpaceType;

    static SpaceHydratorFactory()
    {

        IdentityVar = RT.var("clojure.core", "identity");
        SpaceType = typeof(UnityEngine.Space);
    }

    #endregion

    public SpaceHydratorFactory()
    {
    }

    public override Object invoke()
    {
        // GetField returns null when the name is not found. The hydrator would only meet that null
        // when setting :value__.
        Object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(SpaceType)).GetField("value__");
        return new SpaceHydrator(valueField);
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
