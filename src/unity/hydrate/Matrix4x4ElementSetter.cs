/*
 * reduce-kv step that writes one Matrix4x4 element into a boxed matrix. It hashes the key into a
 * 6-bit bucket, checks that the key is the matching interned :mRC keyword, and stores the value
 * through the FieldInfo for that element. Matrix4x4Hydrator builds one of these per map spec and
 * passes in all sixteen FieldInfos. Keys that match no element are ignored, and the accumulator is
 * returned so the same box carries every write.
 */
using System;
using System.Reflection;
using clojure.lang;

[Serializable]
public class Matrix4x4ElementSetter : clojure.lang.AFunction {
  /// <summary>
  /// Interned keywords :m00 through :m33, created once in the static constructor. Identity
  /// comparison against them works because keywords with the same name are interned to one object.
  /// </summary>
  protected internal static clojure.lang.Keyword M10Key;
  protected internal static clojure.lang.Keyword M33Key;
  protected internal static clojure.lang.Keyword M00Key;
  protected internal static clojure.lang.Keyword M22Key;
  protected internal static clojure.lang.Keyword M12Key;
  protected internal static clojure.lang.Keyword M30Key;
  protected internal static clojure.lang.Keyword M32Key;
  protected internal static clojure.lang.Keyword M03Key;
  protected internal static clojure.lang.Keyword M01Key;
  protected internal static clojure.lang.Keyword M02Key;
  protected internal static clojure.lang.Keyword M11Key;
  protected internal static clojure.lang.Keyword M31Key;
  protected internal static clojure.lang.Keyword M23Key;
  protected internal static clojure.lang.Keyword M21Key;
  protected internal static clojure.lang.Keyword M20Key;
  protected internal static clojure.lang.Keyword M13Key;
  /// <summary>
  /// One FieldInfo per matrix element, stored as object and cast at the point of use. Each field is
  /// paired with the keyword of the same element in invoke.
  /// </summary>
  public object M23Field;
  public object M32Field;
  public object M33Field;
  public object M12Field;
  public object M31Field;
  public object M03Field;
  public object M00Field;
  public object M10Field;
  public object M02Field;
  public object M13Field;
  public object M22Field;
  public object M21Field;
  public object M01Field;
  public object M11Field;
  public object M20Field;
  public object M30Field;
  static Matrix4x4ElementSetter() {
    M10Key = Keyword.intern(null, "m10");
    M33Key = Keyword.intern(null, "m33");
    M00Key = Keyword.intern(null, "m00");
    M22Key = Keyword.intern(null, "m22");
    M12Key = Keyword.intern(null, "m12");
    M30Key = Keyword.intern(null, "m30");
    M32Key = Keyword.intern(null, "m32");
    M03Key = Keyword.intern(null, "m03");
    M01Key = Keyword.intern(null, "m01");
    M02Key = Keyword.intern(null, "m02");
    M11Key = Keyword.intern(null, "m11");
    M31Key = Keyword.intern(null, "m31");
    M23Key = Keyword.intern(null, "m23");
    M21Key = Keyword.intern(null, "m21");
    M20Key = Keyword.intern(null, "m20");
    M13Key = Keyword.intern(null, "m13");
  }
  /// <summary>
  /// Parameters arrive in a fixed order (m23, m32, m33, m12, ...) that is not row-major. A caller
  /// must pass them in exactly this order, or values would be written into the wrong elements.
  /// </summary>
  public Matrix4x4ElementSetter(object M23Field, object M32Field, object M33Field, object M12Field, object M31Field, object M03Field, object M00Field, object M10Field, object M02Field, object M13Field, object M22Field, object M21Field, object M01Field, object M11Field, object M20Field, object M30Field) {
    this.M23Field = M23Field;
    this.M32Field = M32Field;
    this.M33Field = M33Field;
    this.M12Field = M12Field;
    this.M31Field = M31Field;
    this.M03Field = M03Field;
    this.M00Field = M00Field;
    this.M10Field = M10Field;
    this.M02Field = M02Field;
    this.M13Field = M13Field;
    this.M22Field = M22Field;
    this.M21Field = M21Field;
    this.M01Field = M01Field;
    this.M11Field = M11Field;
    this.M20Field = M20Field;
    this.M30Field = M30Field;
  }
  public override object invoke(object target, object key, object value) {
    // C# binds >> tighter than &, so this is (hash >> 3) & 63, a bucket from 0 to 63. For example,
    // a hash of 85 gives 85 >> 3 = 10 and 10 & 63 = 10, so only the :m10 comparison runs. A hash
    // of -1 gives -1 >> 3 = -1 and -1 & 63 = 63, which matches no case.
    switch (Util.hash(key) >> 3 & 63) {
      case 10:
        // Passing the bucket is not enough, because ReferenceEquals must also hold. Another
        // keyword that lands in bucket 10 leaves the matrix untouched.
        if (object.ReferenceEquals(key, M10Key)) ((FieldInfo)M10Field).SetValue(target, value);
        break;
      case 16:
        // SetValue stores value as given, without conversion, so it must already be of the
        // element's field type; SetValue throws for a value of another type.
        if (object.ReferenceEquals(key, M33Key)) ((FieldInfo)M33Field).SetValue(target, value);
        break;
      case 18:
        if (object.ReferenceEquals(key, M00Key)) ((FieldInfo)M00Field).SetValue(target, value);
        break;
      case 19:
        if (object.ReferenceEquals(key, M22Key)) ((FieldInfo)M22Field).SetValue(target, value);
        break;
      case 20:
        if (object.ReferenceEquals(key, M12Key)) ((FieldInfo)M12Field).SetValue(target, value);
        break;
      case 21:
        if (object.ReferenceEquals(key, M30Key)) ((FieldInfo)M30Field).SetValue(target, value);
        break;
      case 22:
        if (object.ReferenceEquals(key, M32Key)) ((FieldInfo)M32Field).SetValue(target, value);
        break;
      case 24:
        if (object.ReferenceEquals(key, M03Key)) ((FieldInfo)M03Field).SetValue(target, value);
        break;
      case 27:
        if (object.ReferenceEquals(key, M01Key)) ((FieldInfo)M01Field).SetValue(target, value);
        break;
      case 35:
        if (object.ReferenceEquals(key, M02Key)) ((FieldInfo)M02Field).SetValue(target, value);
        break;
      case 37:
        if (object.ReferenceEquals(key, M11Key)) ((FieldInfo)M11Field).SetValue(target, value);
        break;
      case 38:
        if (object.ReferenceEquals(key, M31Key)) ((FieldInfo)M31Field).SetValue(target, value);
        break;
      case 49:
        if (object.ReferenceEquals(key, M23Key)) ((FieldInfo)M23Field).SetValue(target, value);
        break;
      case 52:
        if (object.ReferenceEquals(key, M21Key)) ((FieldInfo)M21Field).SetValue(target, value);
        break;
      case 59:
        if (object.ReferenceEquals(key, M20Key)) ((FieldInfo)M20Field).SetValue(target, value);
        break;
      case 60:
        if (object.ReferenceEquals(key, M13Key)) ((FieldInfo)M13Field).SetValue(target, value);
        break;
    }
    // Returning the same boxed target lets reduce-kv pass it to the next entry, so writes from
    // earlier keys are kept.
    return target;
  }
  public override bool HasArity(int arity) {
    switch (arity) {
      case 3:
        return true;
      default:
        return false;
    }
  }
}
