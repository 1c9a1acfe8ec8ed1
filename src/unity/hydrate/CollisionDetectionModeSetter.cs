/*
 * reduce-kv step that writes one map entry into a boxed enum through the reflected value__ field,
 * first converting the value to that field's type. Only the :value__ keyword is acted on; any
 * other key returns the accumulator untouched.
 */
using System;
using System.Reflection;
using clojure.lang;

[Serializable]
public class CollisionDetectionModeSetter : clojure.lang.AFunction {
  protected internal static clojure.lang.Keyword ValueKeyword;
  public object ValueField;
  static CollisionDetectionModeSetter() {
    ValueKeyword = Keyword.intern(null, "value__");
  }
  public CollisionDetectionModeSetter(object ValueField) {
    this.ValueField = ValueField;
  }
  public override object invoke(object target, object key, object value) {
    // The hash switch narrows the key to one candidate case. ReferenceEquals then confirms the key
    // is the interned :value__ keyword itself.
    switch (Util.hash(key)) {
      case 847938644:
        // Convert.ChangeType coerces, for example, a Clojure long 2 to the field's own type before
        // SetValue writes it into the box; a null value skips conversion.
        if (object.ReferenceEquals(key, ValueKeyword)) {
          ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
        }
        break;
    }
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
