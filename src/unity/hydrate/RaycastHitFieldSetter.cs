/*
 * reduce-kv step for RaycastHit maps. It writes the value of a :normal, :point,
 * :barycentric-coordinate or :distance entry into the matching reflected field and returns the
 * instance so the reduction can carry on.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class RaycastHitFieldSetter : AFunction
{
  protected internal static Keyword NormalKeyword;
  protected internal static Keyword PointKeyword;
  protected internal static Keyword BarycentricCoordinateKeyword;
  protected internal static Keyword DistanceKeyword;
  /// <summary>
  /// The four FieldInfo objects come from RaycastHitHydrator, and it passes them in a fixed
  /// constructor order: normal, distance, barycentric coordinate, point.
  /// </summary>
  public object NormalField;
  public object DistanceField;
  public object BarycentricCoordinateField;
  public object PointField;


  static RaycastHitFieldSetter()
  {
    NormalKeyword = RT.keyword((String) null, "normal");
    PointKeyword = RT.keyword((String) null, "point");
    BarycentricCoordinateKeyword = RT.keyword((String) null, "barycentric-coordinate");
    DistanceKeyword = RT.keyword((String) null, "distance");
  }

  public RaycastHitFieldSetter(object normalField, object distanceField, object barycentricCoordinateField, object pointField)
  {
    NormalField = normalField;
    DistanceField = distanceField;
    BarycentricCoordinateField = barycentricCoordinateField;
    PointField = pointField;
  }

  /// <summary>
  /// The instance is a boxed RaycastHit, so SetValue changes that box, which is then returned to
  /// reduce-kv.
  /// </summary>
  public override object invoke(object instance, object key, object value)
  {
    // >> binds tighter than &, so this keeps bits 10 and 11 of the hash, giving 0 to 3 even for
    // negative hashes. For a hash of 3072, 3072 >> 10 is 3 and 3 & 3 is 3, so case 3.
    int bucket = (Util.hash(key) >> 10 & 3) - 0;
    switch (bucket)
    {
      case 0:
        // Each bucket checks one keyword by identity, so a key that falls into a bucket but is a
        // different keyword is ignored.
        if (key == NormalKeyword)
        {
          ((System.Reflection.FieldInfo) NormalField).SetValue(instance, value);
        }
        break;
      case 1:
        if (key == PointKeyword)
        {
          ((System.Reflection.FieldInfo) PointField).SetValue(instance, value);
        }
        break;
      case 2:
        if (key == BarycentricCoordinateKeyword)
        {
          ((System.Reflection.FieldInfo) BarycentricCoordinateField).SetValue(instance, value);
        }
        break;
      case 3:
        if (key == DistanceKeyword)
        {
          ((System.Reflection.FieldInfo) DistanceField).SetValue(instance, value);
        }
        break;
    }
    return instance;
  }

  public override bool HasArity(int arity)
  {
    if (arity != 3)
      return false;
    return true;
  }
}
