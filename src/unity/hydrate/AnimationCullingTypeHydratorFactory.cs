/*
 * Builds an AnimationCullingTypeHydrator. On each call it looks up the FieldInfo of value__, the
 * instance field in which a .NET enum keeps its underlying integer, and hands it to the new
 * hydrator.
 */
using clojure.lang;
using System;

[Serializable]
public class AnimationCullingTypeHydratorFactory : AFunction
{

    #region C# constants

    protected static readonly Var IdentityVar;
    protected static readonly Object AnimationCullingTypeType;

    static AnimationCullingTypeHydratorFactory()
    {

        IdentityVar = RT.var("clojure.core", "identity");
        AnimationCullingTypeType = typeof(UnityEngine.AnimationCullingType);
    }

    #endregion

    public AnimationCullingTypeHydratorFactory()
    {
    }

    public override Object invoke()
    {
        // clojure.core/identity returns the Type unchanged. GetField returns null when no public
        // instance field has this name.
        Object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(AnimationCullingTypeType)).GetField("value__");
        return new AnimationCullingTypeHydrator(valueField);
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
