/*
 * reduce-kv step that writes one map entry into an instance by reflection. It acts only on the
 * :value__ key and returns the instance so the reduction can continue.
 */
using System;
using clojure.lang;


[Serializable]
public class FullScreenMovieScalingModeValueSetter : AFunction
{
  protected internal static Keyword ValueKeyword;
  public object ValueField;


  static FullScreenMovieScalingModeValueSetter()
  {
    ValueKeyword = RT.keyword((String) null, "value__");
  }

  public FullScreenMovieScalingModeValueSetter(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  public override object invoke(object instance, object key, object value)
  {
    // The key's hash is checked against one fixed constant, then confirmed by reference identity
    // of the interned keyword. Any other key leaves the instance unchanged.
    int hash = Util.hash(key);
    switch (hash)
    {
      case 847938644:
        // Convert.ChangeType adapts the value to the field type, so a Clojure long 2 becomes an
        // Int32 2. Out-of-range values throw OverflowException, and null is passed through as-is.
        if (key == ValueKeyword)
        {
          ((System.Reflection.FieldInfo) ValueField).SetValue(instance, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo) ValueField).FieldType));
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
