/*
 * Turns a hydration spec into a UserAuthorization. A UserAuthorization already given is returned
 * unchanged, an empty vector yields the default, and a map yields a default value that reduce-kv
 * updates through UserAuthorizationHydratorStep. Any other spec throws. The Clojure vars are bound
 * once in the static constructor and called through their root values.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class UserAuthorizationHydrator : AFunction
{
  protected internal static Var InstancePredicate;
  protected internal static object UserAuthorizationType;
  protected internal static Var VectorPredicate;
  protected internal static Var CountFunction;
  /// <summary>
  /// Subtracted from the element count, so case 0 stands for [].
  /// </summary>
  protected internal static object ZeroArity;
  protected internal static Var MapPredicate;
  protected internal static Var ConstructorVecFunction;
  protected internal static object ZeroArityAlt;
  protected internal static Var ReduceKvFunction;
  protected internal static Keyword ElseKeyword;
  /// <summary>
  /// value__ FieldInfo received from UserAuthorizationHydratorFactory and handed to each step
  /// function.
  /// </summary>
  public object ValueField;


  static UserAuthorizationHydrator()
  {
    InstancePredicate = (Var) RT.@var("clojure.core", "instance?");
    UserAuthorizationType = (object) typeof (UserAuthorization);
    VectorPredicate = (Var) RT.@var("clojure.core", "vector?");
    CountFunction = (Var) RT.@var("clojure.core", "count");
    ZeroArity = (object) 0;
    MapPredicate = (Var) RT.@var("clojure.core", "map?");
    ConstructorVecFunction = (Var) RT.@var("unity.hydrate", "constructor-vec");
    ZeroArityAlt = (object) 0;
    ReduceKvFunction = (Var) RT.@var("clojure.core", "reduce-kv");
    ElseKeyword = RT.keyword((String) null, "else");
  }

  public UserAuthorizationHydrator(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  /// <summary>
  /// Spec shapes are checked in order: instance, vector?, map?. Predicate results count as false
  /// only when they are null or false.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    object created;
    if ((object) spec is UserAuthorization)
    {
      result = spec;
    }
    else
    {
      object isVector;
      if ((isVector = (object) ((IFn) VectorPredicate.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool) isVector))
      {
        int count = RT.count(spec);
        // Only an empty vector is accepted. [] returns the default UserAuthorization, and [a]
        // gives case 1 and throws.
        switch (count - (int) ZeroArity)
        {
          case 0:
            UserAuthorization userAuthorization = new UserAuthorization();
            result = (object) userAuthorization;
            break;
          default:
            throw new Exception("Unsupported constructor arity");
        }
      }
      else
      {
        object isMap;
        if ((isMap = (object) ((IFn) MapPredicate.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool) isMap))
        {
          // A null or false constructor-vec result means the default value is created without
          // checking arity.
          object ctorArgs = ((IFn) ConstructorVecFunction.getRawRoot()).invoke(spec);
          object test;
          if ((test = ctorArgs) != null && (!(test is bool) || (bool) test))
          {
            int count = RT.count(ctorArgs);
            switch (count - (int) ZeroArityAlt)
            {
              case 0:
                UserAuthorization userAuthorization = new UserAuthorization();
                created = (object) userAuthorization;
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else
            created = (object) new UserAuthorization();
          object instance = created;
          // The step gets the same FieldInfo, so every map spec writes the same value__ field.
          UserAuthorizationHydratorStep setter = new UserAuthorizationHydratorStep(this.ValueField);
          // reduce-kv passes the instance through the step once per entry. The last return value
          // is the result, and an empty map leaves the default.
          result = ((IFn) ReduceKvFunction.getRawRoot()).invoke((object) setter, instance, spec);
        }
        else
        {
          Keyword elseKeyword = ElseKeyword;
          {
            object elseTest = elseKeyword;
            // ElseKeyword is non-null and not a bool, so reaching this branch always throws.
            if ((object) elseKeyword != null && (!(elseTest is bool) || (bool) elseTest))
            {
              Exception exception = new Exception("Unsupported hydration spec");
              throw exception;
            }
          }
          result = (object) null;
        }
      }
    }
    return (object) result;
  }

  /// <summary>
  /// Only arity 1 is reported as implemented.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
