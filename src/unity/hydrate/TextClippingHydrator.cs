/*
 * Turns a hydration spec into a TextClipping. An existing value is returned as is, [] gives the
 * default, and a map gives a default that TextClippingValueSetter updates for each entry through
 * reduce-kv. Unknown spec shapes throw. The Clojure vars are resolved once by the static
 * constructor.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class TextClippingHydrator : AFunction
{
  protected internal static Var InstancePredicate;
  protected internal static object TextClippingType;
  protected internal static Var VectorPredicate;
  protected internal static Var CountFunction;
  /// <summary>
  /// Subtracted from the count, so the switch's case 0 means an empty vector.
  /// </summary>
  protected internal static object ZeroArity;
  protected internal static Var MapPredicate;
  protected internal static Var ConstructorVecFunction;
  protected internal static object ZeroArityAlt;
  protected internal static Var ReduceKvFunction;
  protected internal static Keyword ElseKeyword;
  /// <summary>
  /// The value__ FieldInfo provided by TextClippingHydratorFactory, passed on to each setter.
  /// </summary>
  public object ValueField;


  static TextClippingHydrator()
  {
    InstancePredicate = (Var) RT.@var("clojure.core", "instance?");
    TextClippingType = (object) typeof (TextClipping);
    VectorPredicate = (Var) RT.@var("clojure.core", "vector?");
    CountFunction = (Var) RT.@var("clojure.core", "count");
    ZeroArity = (object) 0;
    MapPredicate = (Var) RT.@var("clojure.core", "map?");
    ConstructorVecFunction = (Var) RT.@var("unity.hydrate", "constructor-vec");
    ZeroArityAlt = (object) 0;
    ReduceKvFunction = (Var) RT.@var("clojure.core", "reduce-kv");
    ElseKeyword = RT.keyword((String) null, "else");
  }

  public TextClippingHydrator(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  /// <summary>
  /// The checks run in sequence: instance, then vector?, then map?. Only null or false results
  /// count as false.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    object created;
    if ((object) spec is TextClipping)
    {
      result = spec;
    }
    else
    {
      object isVector;
      if ((isVector = (object) ((IFn) VectorPredicate.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool) isVector))
      {
        int count = RT.count(spec);
        // Zero is the only supported arity. [] yields the default TextClipping, and a one-element
        // vector gives case 1 and throws.
        switch (count - (int) ZeroArity)
        {
          case 0:
            TextClipping textClipping = new TextClipping();
            result = (object) textClipping;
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
          // If constructor-vec returns null or false, a default TextClipping is made without the
          // arity switch.
          object ctorArgs = ((IFn) ConstructorVecFunction.getRawRoot()).invoke(spec);
          object test;
          if ((test = ctorArgs) != null && (!(test is bool) || (bool) test))
          {
            int count = RT.count(ctorArgs);
            switch (count - (int) ZeroArityAlt)
            {
              case 0:
                TextClipping textClipping = new TextClipping();
                created = (object) textClipping;
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else
            created = (object) new TextClipping();
          object instance = created;
          TextClippingValueSetter setter = new TextClippingValueSetter(this.ValueField);
          // reduce-kv feeds each entry and the running instance to the setter, returning the last
          // result. An empty map returns the default unchanged.
          result = ((IFn) ReduceKvFunction.getRawRoot()).invoke((object) setter, instance, spec);
        }
        else
        {
          Keyword elseKeyword = ElseKeyword;
          {
            object elseTest = elseKeyword;
            // The keyword is non-null and not a bool, so this always throws for specs reaching
            // this point.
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
  /// Only the single-argument invoke is supported.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
