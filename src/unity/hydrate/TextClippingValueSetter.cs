/*
 * Reduce-kv step that writes the :value__ entry of a map into a TextClipping through reflection
 * and returns the instance unchanged for all other keys.
 */
using System;
using UnityEngine;
using clojure.lang;


[Serializable]
public class TextClippingValueSetter : AFunction
{
  protected internal static Keyword ValueKeyword;
  public object ValueField;


  static TextClippingValueSetter()
  {
    ValueKeyword = RT.keyword((String) null, "value__");
  }

  public TextClippingValueSetter(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  public override object invoke(object instance, object key, object value)
  {
    // One constant hash case filters keys, and the identity comparison with the interned keyword
    // confirms the match.
    int hash = Util.hash(key);
    switch (hash)
    {
      case 847938644:
        // ChangeType coerces to the field type, e.g. a long 0 to an Int32 0. Out-of-range values
        // throw.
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
