/*
 * Builds a RaycastHitHydrator with reflected fields of RaycastHit looked up by the names point,
 * normal, barycentricCoordinate and distance.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class RaycastHitHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object RaycastHitType;


  static RaycastHitHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    RaycastHitType = (object) typeof (RaycastHit);
  }

  public RaycastHitHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity returns the Type unchanged, and each lookup is done separately with GetField for a
    // public field of that name.
    object pointField = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(RaycastHitType)).GetField("point");
    object normalField = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(RaycastHitType)).GetField("normal");
    object barycentricCoordinateField = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(RaycastHitType)).GetField("barycentricCoordinate");
    object distanceField = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(RaycastHitType)).GetField("distance");
    // The fields are passed in the hydrator's constructor order, not the order they were looked
    // up.
    RaycastHitHydrator hydrator = new RaycastHitHydrator(normalField, distanceField, barycentricCoordinateField, pointField);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
