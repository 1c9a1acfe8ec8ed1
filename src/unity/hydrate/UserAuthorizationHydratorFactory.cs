/*
 * Creates a UserAuthorizationHydrator bound to the type's value__ field, which for a .NET enum
 * holds its underlying number.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class UserAuthorizationHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object UserAuthorizationType;


  static UserAuthorizationHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    UserAuthorizationType = (object) typeof (UserAuthorization);
  }

  public UserAuthorizationHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity returns the Type as given, and GetField looks up the named public field on it.
    object field = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(UserAuthorizationType)).GetField("value__");
    UserAuthorizationHydrator hydrator = new UserAuthorizationHydrator(field);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
