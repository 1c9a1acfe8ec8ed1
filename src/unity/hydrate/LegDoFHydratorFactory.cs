/*
 * Creates a LegDoFHydrator bound to the type's value__ field, which for a .NET enum holds its
 * underlying number.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class LegDoFHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object LegDoFType;


  static LegDoFHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    LegDoFType = (object) typeof (LegDoF);
  }

  public LegDoFHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity hands back the Type unchanged, and GetField then finds the public field named
    // value__.
    object field = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(LegDoFType)).GetField("value__");
    LegDoFHydrator hydrator = new LegDoFHydrator(field);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
