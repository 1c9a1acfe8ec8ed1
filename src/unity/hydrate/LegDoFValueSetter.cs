/*
 * Reflection step for reduce-kv that sets the value__ field of a LegDoF from the matching map
 * entry and returns the instance for the next step.
 */
using System;
using clojure.lang;


[Serializable]
public class LegDoFValueSetter : AFunction
{
  protected internal static Keyword ValueKeyword;
  public object ValueField;


  static LegDoFValueSetter()
  {
    ValueKeyword = RT.keyword((String) null, "value__");
  }

  public LegDoFValueSetter(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  public override object invoke(object instance, object key, object value)
  {
    // A cheap hash comparison comes first, then an identity check against the interned keyword.
    // Keys that fail either check are ignored.
    int hash = Util.hash(key);
    switch (hash)
    {
      case 847938644:
        // ChangeType converts to the field's type, for example a long 1 to an Int32 1. A value too
        // large for the field throws.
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
