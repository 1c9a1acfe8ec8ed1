/*
 * Returns a TextClippingHydrator bound to the type's value__ field, the field that stores a .NET
 * enum's underlying number.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class TextClippingHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object TextClippingType;


  static TextClippingHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    TextClippingType = (object) typeof (TextClipping);
  }

  public TextClippingHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity yields the Type itself, and GetField finds the public field by name.
    object field = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(TextClippingType)).GetField("value__");
    TextClippingHydrator hydrator = new TextClippingHydrator(field);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
