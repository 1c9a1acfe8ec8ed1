/*
 * Turns a hydration spec into a RaycastHit. A RaycastHit already given is returned unchanged, an
 * empty vector yields a default struct, and a map yields a default struct that reduce-kv fills
 * through RaycastHitFieldSetter. The Clojure vars are resolved once in the static constructor. The
 * four reflected fields are supplied by RaycastHitHydratorFactory and passed on to every setter.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class RaycastHitHydrator : AFunction
{
  protected internal static Var InstancePredicate;
  protected internal static object RaycastHitType;
  protected internal static Var VectorPredicate;
  protected internal static Var CountFunction;
  /// <summary>
  /// Subtracted from the element count, so case 0 is the empty vector.
  /// </summary>
  protected internal static object ZeroArity;
  protected internal static Var MapPredicate;
  protected internal static Var ConstructorVecFunction;
  protected internal static object ZeroArityAlt;
  protected internal static Var ReduceKvFunction;
  protected internal static Keyword ElseKeyword;
  /// <summary>
  /// These four FieldInfo values are captured at construction and reused for every map spec.
  /// </summary>
  public object NormalField;
  public object DistanceField;
  public object BarycentricCoordinateField;
  public object PointField;


  static RaycastHitHydrator()
  {
    InstancePredicate = (Var) RT.@var("clojure.core", "instance?");
    RaycastHitType = (object) typeof (RaycastHit);
    VectorPredicate = (Var) RT.@var("clojure.core", "vector?");
    CountFunction = (Var) RT.@var("clojure.core", "count");
    ZeroArity = (object) 0;
    MapPredicate = (Var) RT.@var("clojure.core", "map?");
    ConstructorVecFunction = (Var) RT.@var("unity.hydrate", "constructor-vec");
    ZeroArityAlt = (object) 0;
    ReduceKvFunction = (Var) RT.@var("clojure.core", "reduce-kv");
    ElseKeyword = RT.keyword((String) null, "else");
  }

  public RaycastHitHydrator(object normalField, object distanceField, object barycentricCoordinateField, object pointField)
  {
    NormalField = normalField;
    DistanceField = distanceField;
    BarycentricCoordinateField = barycentricCoordinateField;
    PointField = pointField;
  }

  /// <summary>
  /// The shape tests run in order: instance, vector?, map?. Each result is truthy unless it is null
  /// or false.
  /// </summary>
  public override object invoke(object spec)
  {
    object result;
    object created;
    if ((object) spec is RaycastHit)
    {
      result = spec;
    }
    else
    {
      object isVector;
      if ((isVector = (object) ((IFn) VectorPredicate.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool) isVector))
      {
        int count = RT.count(spec);
        // Only zero-argument construction is supported. [] returns new RaycastHit(), and [p n]
        // reaches case 2 and throws.
        switch (count - (int) ZeroArity)
        {
          case 0:
            RaycastHit raycastHit = new RaycastHit();
            result = (object) raycastHit;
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
          // A null or false constructor-vec result skips the arity check and uses the default
          // struct.
          object ctorArgs = ((IFn) ConstructorVecFunction.getRawRoot()).invoke(spec);
          object test;
          if ((test = ctorArgs) != null && (!(test is bool) || (bool) test))
          {
            int count = RT.count(ctorArgs);
            switch (count - (int) ZeroArityAlt)
            {
              case 0:
                RaycastHit raycastHit = new RaycastHit();
                created = (object) raycastHit;
                break;
              default:
                throw new Exception("Unsupported constructor arity");
            }
          }
          else
            created = (object) new RaycastHit();
          // The struct is boxed here, and the setter mutates this same box on every entry.
          object instance = created;
          // The setter's constructor takes normal, distance, barycentric coordinate, point,
          // matching this hydrator's own argument order.
          RaycastHitFieldSetter setter = new RaycastHitFieldSetter(this.NormalField, this.DistanceField, this.BarycentricCoordinateField, this.PointField);
          // The setter returns the instance after each entry. Keys it does not recognise leave the
          // struct unchanged, and an empty map yields the default RaycastHit.
          result = ((IFn) ReduceKvFunction.getRawRoot()).invoke((object) setter, instance, spec);
        }
        else
        {
          Keyword elseKeyword = ElseKeyword;
          {
            object elseTest = elseKeyword;
            // ElseKeyword is a non-null keyword rather than a bool, so specs that are neither
            // instance, vector nor map always throw here.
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
  /// Only one-argument calls are reported as supported.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
