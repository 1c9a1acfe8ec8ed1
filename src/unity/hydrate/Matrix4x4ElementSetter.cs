using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes one of the sixteen matrix cells, from :m00 to :m33, into the boxed
/// target through reflection. Unknown keys are ignored.
/// </summary>
[Serializable]
public class Matrix4x4ElementSetter : clojure.lang.AFunction {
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
  public object FieldInfo_for_m2310541;
  public object FieldInfo_for_m3210545;
  public object FieldInfo_for_m3310540;
  public object FieldInfo_for_m1210538;
  public object FieldInfo_for_m3110547;
  public object FieldInfo_for_m0310536;
  public object FieldInfo_for_m0010544;
  public object FieldInfo_for_m1010546;
  public object FieldInfo_for_m0210535;
  public object FieldInfo_for_m1310539;
  public object FieldInfo_for_m2210534;
  public object FieldInfo_for_m2110537;
  public object FieldInfo_for_m0110533;
  public object FieldInfo_for_m1110542;
  public object FieldInfo_for_m2010548;
  public object FieldInfo_for_m3010543;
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
  /// Each argument must be the FieldInfo of the cell in its name. A swapped argument would write a
  /// map entry into the wrong cell.
  /// </summary>
  public Matrix4x4ElementSetter(object FieldInfo_for_m2310541, object FieldInfo_for_m3210545, object FieldInfo_for_m3310540, object FieldInfo_for_m1210538, object FieldInfo_for_m3110547, object FieldInfo_for_m0310536, object FieldInfo_for_m0010544, object FieldInfo_for_m1010546, object FieldInfo_for_m0210535, object FieldInfo_for_m1310539, object FieldInfo_for_m2210534, object FieldInfo_for_m2110537, object FieldInfo_for_m0110533, object FieldInfo_for_m1110542, object FieldInfo_for_m2010548, object FieldInfo_for_m3010543) {
    this.FieldInfo_for_m2310541 = FieldInfo_for_m2310541;
    this.FieldInfo_for_m3210545 = FieldInfo_for_m3210545;
    this.FieldInfo_for_m3310540 = FieldInfo_for_m3310540;
    this.FieldInfo_for_m1210538 = FieldInfo_for_m1210538;
    this.FieldInfo_for_m3110547 = FieldInfo_for_m3110547;
    this.FieldInfo_for_m0310536 = FieldInfo_for_m0310536;
    this.FieldInfo_for_m0010544 = FieldInfo_for_m0010544;
    this.FieldInfo_for_m1010546 = FieldInfo_for_m1010546;
    this.FieldInfo_for_m0210535 = FieldInfo_for_m0210535;
    this.FieldInfo_for_m1310539 = FieldInfo_for_m1310539;
    this.FieldInfo_for_m2210534 = FieldInfo_for_m2210534;
    this.FieldInfo_for_m2110537 = FieldInfo_for_m2110537;
    this.FieldInfo_for_m0110533 = FieldInfo_for_m0110533;
    this.FieldInfo_for_m1110542 = FieldInfo_for_m1110542;
    this.FieldInfo_for_m2010548 = FieldInfo_for_m2010548;
    this.FieldInfo_for_m3010543 = FieldInfo_for_m3010543;
  }
  public override object invoke(object target, object key, object value) {
    // Bits 3 to 8 of the keyword hash pick a slot from 0 to 63, so the switch compiles to a jump
    // table. For example, a hash of 0x50 gives 0x50 >> 3 = 10, and 10 & 63 = 10, which is the m10
    // slot. Each slot then confirms the key by reference. Each case value must match the shifted
    // hash of its keyword, or that key would silently never set its cell.
    switch (Util.hash(key) >> 3 & 63) {
      case 10:
        // ReferenceEquals is enough here because keywords are interned. A key in the same slot
        // that is not m10 falls through and changes nothing.
        if (object.ReferenceEquals(key, M10Key)) ((FieldInfo)FieldInfo_for_m1010546).SetValue(target, value);
        break;
      case 16:
        if (object.ReferenceEquals(key, M33Key)) ((FieldInfo)FieldInfo_for_m3310540).SetValue(target, value);
        break;
      case 18:
        if (object.ReferenceEquals(key, M00Key)) ((FieldInfo)FieldInfo_for_m0010544).SetValue(target, value);
        break;
      case 19:
        if (object.ReferenceEquals(key, M22Key)) ((FieldInfo)FieldInfo_for_m2210534).SetValue(target, value);
        break;
      case 20:
        if (object.ReferenceEquals(key, M12Key)) ((FieldInfo)FieldInfo_for_m1210538).SetValue(target, value);
        break;
      case 21:
        if (object.ReferenceEquals(key, M30Key)) ((FieldInfo)FieldInfo_for_m3010543).SetValue(target, value);
        break;
      case 22:
        if (object.ReferenceEquals(key, M32Key)) ((FieldInfo)FieldInfo_for_m3210545).SetValue(target, value);
        break;
      case 24:
        if (object.ReferenceEquals(key, M03Key)) ((FieldInfo)FieldInfo_for_m0310536).SetValue(target, value);
        break;
      case 27:
        if (object.ReferenceEquals(key, M01Key)) ((FieldInfo)FieldInfo_for_m0110533).SetValue(target, value);
        break;
      case 35:
        if (object.ReferenceEquals(key, M02Key)) ((FieldInfo)FieldInfo_for_m0210535).SetValue(target, value);
        break;
      case 37:
        if (object.ReferenceEquals(key, M11Key)) ((FieldInfo)FieldInfo_for_m1110542).SetValue(target, value);
        break;
      case 38:
        if (object.ReferenceEquals(key, M31Key)) ((FieldInfo)FieldInfo_for_m3110547).SetValue(target, value);
        break;
      case 49:
        if (object.ReferenceEquals(key, M23Key)) ((FieldInfo)FieldInfo_for_m2310541).SetValue(target, value);
        break;
      case 52:
        if (object.ReferenceEquals(key, M21Key)) ((FieldInfo)FieldInfo_for_m2110537).SetValue(target, value);
        break;
      case 59:
        if (object.ReferenceEquals(key, M20Key)) ((FieldInfo)FieldInfo_for_m2010548).SetValue(target, value);
        break;
      case 60:
        if (object.ReferenceEquals(key, M13Key)) ((FieldInfo)FieldInfo_for_m1310539).SetValue(target, value);
        break;
    }
    // The target is returned in every case, so the next reduce-kv step keeps filling the same
    // boxed matrix.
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
