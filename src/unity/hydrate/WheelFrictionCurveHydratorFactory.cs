/*
 * Builds a WheelFrictionCurveHydrator. On each call it finds the five public float fields of
 * WheelFrictionCurve by reflection and passes them on in the hydrator's constructor order.
 */
using clojure.lang;
using System;

[Serializable]
public class WheelFrictionCurveHydratorFactory : AFunction
{

    #region C# constants

    protected static readonly Var IdentityVar;
    protected static readonly Object WheelFrictionCurveType;

    static WheelFrictionCurveHydratorFactory()
    {

        IdentityVar = RT.var("clojure.core", "identity");
        WheelFrictionCurveType = typeof(UnityEngine.WheelFrictionCurve);
    }

    #endregion

    public WheelFrictionCurveHydratorFactory()
    {
    }

    public override Object invoke()
    {
        // Each lookup uses the exact C# field name, and an unmatched name yields null. The lookup
        // order here differs from the constructor order below.
        Object extremumSlipField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType)).GetField("extremumSlip");
        Object extremumValueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType)).GetField("extremumValue");
        Object asymptoteSlipField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType)).GetField("asymptoteSlip");
        Object asymptoteValueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType)).GetField("asymptoteValue");
        Object stiffnessField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(WheelFrictionCurveType)).GetField("stiffness");
        // The arguments follow the constructor's signature (asymptote slip, asymptote value,
        // stiffness, extremum slip, extremum value), which the setter relies on to pair each
        // keyword with the right field.
        return new WheelFrictionCurveHydrator(asymptoteSlipField, asymptoteValueField, stiffnessField, extremumSlipField, extremumValueField);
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
