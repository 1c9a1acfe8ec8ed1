/*
 * Produces a LogTypeHydrator holding the value__ field of LogType, which for a .NET enum stores
 * its underlying number.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class LogTypeHydratorFactory : AFunction
{
  protected internal static Var IdentityFunction;
  protected internal static object LogTypeType;


  static LogTypeHydratorFactory()
  {
    IdentityFunction = (Var) RT.@var("clojure.core", "identity");
    LogTypeType = (object) typeof (LogType);
  }

  public LogTypeHydratorFactory()
  {
  }

  public override object invoke()
  {
    // identity returns the Type itself, and GetField resolves the named public field.
    object field = ((Type) ((IFn) IdentityFunction.getRawRoot()).invoke(LogTypeType)).GetField("value__");
    LogTypeHydrator hydrator = new LogTypeHydrator(field);
    return (object) hydrator;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
