/*
 * reduce-kv step that writes a :value__ map entry into a boxed enum through the reflected field it
 * holds, converting the value to the field's type. Within this code, SpriteAlignmentHydrator folds
 * map specs with it.
 */
using System;
using System.Reflection;
using clojure.lang;

[Serializable]
public class FingerDoFSetter : clojure.lang.AFunction {
  protected internal static clojure.lang.Keyword ValueKeyword;
  public object ValueField;
  static FingerDoFSetter() {
    ValueKeyword = Keyword.intern(null, "value__");
  }
  public FingerDoFSetter(object ValueField) {
    this.ValueField = ValueField;
  }
  public override object invoke(object target, object key, object value) {
    // The hash switch selects the single candidate case. ReferenceEquals then admits only the
    // interned :value__ keyword, and every other key falls through.
    switch (Util.hash(key)) {
      case 847938644:
        // Convert.ChangeType turns, for example, a long 3 into the field's type so SetValue
        // accepts it; null is passed through unconverted.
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
