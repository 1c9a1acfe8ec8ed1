using System;
using clojure.lang;


/// <summary>
/// Reducing function for reduce-kv: it writes the :value__ entry of a map into a LegDoF and returns
/// the same value.
/// </summary>
[Serializable]
public class LegDoFValueSetter : AFunction
{
  protected internal static Keyword ValueKeyword;
  public object FieldInfo_for_value__11554;


  static LegDoFValueSetter()
  {
    ValueKeyword = RT.keyword((String) null, "value__");
  }

  public LegDoFValueSetter(object fieldInfo)
  {
    FieldInfo_for_value__11554 = fieldInfo;
  }

  public override object invoke(object instance, object key, object value)
  {
    int hash = Util.hash(key);
    switch (hash)
    {
      // The hash match is confirmed by the identity test; keys that do not match are ignored.
      case 847938644:
        if (key == ValueKeyword)
        {
          ((System.Reflection.FieldInfo) FieldInfo_for_value__11554).SetValue(instance, value);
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
