/*
 * Builds a HumanBoneHydrator from the three public HumanBone fields, found by reflection on each
 * call.
 */
using clojure.lang;
using System;

[Serializable]
public class HumanBoneHydratorFactory : AFunction
{

    #region C# constants

    protected static readonly Var IdentityVar;
    protected static readonly Object HumanBoneType;

    static HumanBoneHydratorFactory()
    {

        IdentityVar = RT.var("clojure.core", "identity");
        HumanBoneType = typeof(UnityEngine.HumanBone);
    }

    #endregion

    public HumanBoneHydratorFactory()
    {
    }

    public override Object invoke()
    {
        // Fields are found by their exact C# names. They are then passed to the constructor in its
        // order (bone name, limit, human name), not in lookup order; a mix-up would send keys to
        // the wrong fields.
        Object limitField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(HumanBoneType)).GetField("limit");
        Object boneNameField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(HumanBoneType)).GetField("boneName");
        Object humanNameField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(HumanBoneType)).GetField("humanName");
        return new HumanBoneHydrator(boneNameField, limitField, humanNameField);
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
