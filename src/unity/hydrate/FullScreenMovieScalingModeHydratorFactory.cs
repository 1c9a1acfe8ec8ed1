/*
 * Builds a FullScreenMovieScalingModeHydrator bound to the type's value__ field, which for a .NET
 * enum holds its underlying number.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class FullScreenMovieScalingModeHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object FullScreenMovieScalingModeType;


  static FullScreenMovieScalingModeHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    FullScreenMovieScalingModeType = (object) typeof (FullScreenMovieScalingMode);
  }

  public FullScreenMovieScalingModeHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity returns the Type unchanged, and GetField looks up the public field of that name.
    object field = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(FullScreenMovieScalingModeType)).GetField("value__");
    FullScreenMovieScalingModeHydrator hydrator = new FullScreenMovieScalingModeHydrator(field);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
