/*
 * Turns a hydration spec into a FullScreenMovieScalingMode. An existing instance is returned
 * unchanged, an empty vector yields the default value, and a map yields a default value whose
 * entries are then written in by FullScreenMovieScalingModeValueSetter through reduce-kv. The
 * Clojure vars are resolved once in the static constructor and called through their root bindings
 * on every call.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class FullScreenMovieScalingModeHydrator : AFunction
{
  protected internal static Var InstancePredicate;
  protected internal static object FullScreenMovieScalingModeType;
  protected internal static Var VectorPredicate;
  protected internal static Var CountFunction;
  /// <summary>
  /// Subtracted from the element count before the switch, so case 0 means an empty constructor
  /// vector.
  /// </summary>
  protected internal static object ZeroArity;
  protected internal static Var MapPredicate;
  protected internal static Var ConstructorVecFunction;
  protected internal static object ZeroArityAlt;
  protected internal static Var ReduceKvFunction;
  protected internal static Keyword ElseKeyword;
  /// <summary>
  /// Reflected field supplied by FullScreenMovieScalingModeHydratorFactory; it is only used to
  /// build the setter for map specs.
  /// </summary>
  public object ValueField;


  static FullScreenMovieScalingModeHydrator()
  {
    InstancePredicate = (Var) RT.@var("clojure.core", "instance?");
    FullScreenMovieScalingModeType = (object) typeof (FullScreenMovieScalingMode);
    VectorPredicate = (Var) RT.@var("clojure.core", "vector?");
    CountFunction = (Var) RT.@var("clojure.core", "count");
    ZeroArity = (object) 0;
    MapPredicate = (Var) RT.@var("clojure.core", "map?");
    ConstructorVecFunction = (Var) RT.@var("unity.hydrate", "constructor-vec");
    ZeroArityAlt = (object) 0;
    ReduceKvFunction = (Var) RT.@var("clojure.core", "reduce-kv");
    ElseKeyword = RT.keyword((String) null, "else");
  }

  public FullScreenMovieScalingModeHydrator(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  /// <summary>
  /// Checks the spec's shape in a fixed order: instance, then vector?, then map?. Each predicate
  /// result follows Clojure truthiness, so only null and false count as false.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    object created;
    if ((object) spec is FullScreenMovieScalingMode)
    {
      result = spec;
    }
    else
    {
      object isVector;
      if ((isVector = (object) ((IFn) VectorPredicate.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool) isVector))
      {
        int count = RT.count(spec);
        // Only zero constructor arguments are supported. [] gives 0 - 0 = case 0 and the default
        // value, while [1] gives case 1 and throws.
        switch (count - (int) ZeroArity)
        {
          case 0:
            FullScreenMovieScalingMode movieScalingMode = new FullScreenMovieScalingMode();
            result = (object) movieScalingMode;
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
          // If constructor-vec returns null or false, the arity check is skipped and a plain
          // default value is used.
          object ctorArgs = ((IFn) ConstructorVecFunction.getRawRoot()).invoke(spec);
          object test;
          if ((test = ctorArgs) != null && (!(test is bool) || (bool) test))
          {
            int count = RT.count(ctorArgs);
            switch (count - (int) ZeroArityAlt)
            {
              case 0:
                FullScreenMovieScalingMode movieScalingMode = new FullScreenMovieScalingMode();
                created = (object) movieScalingMode;
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else
            created = (object) new FullScreenMovieScalingMode();
          object instance = created;
          FullScreenMovieScalingModeValueSetter setter = new FullScreenMovieScalingModeValueSetter(this.ValueField);
          // reduce-kv calls the setter with (instance, key, value) for each entry and passes its
          // return value on as the next accumulator. An empty map returns the default untouched.
          result = ((IFn) ReduceKvFunction.getRawRoot()).invoke((object) setter, instance, spec);
        }
        else
        {
          Keyword elseKeyword = ElseKeyword;
          {
            object elseTest = elseKeyword;
            // The else keyword is non-null and not a bool, so this test holds and any spec that
            // reaches here throws.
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
  /// Reports that only the one-argument invoke is implemented.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
