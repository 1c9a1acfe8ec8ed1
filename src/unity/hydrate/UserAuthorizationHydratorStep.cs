/*
 * reduce-kv step for UserAuthorization maps. It sets value__ from the matching entry by reflection
 * and returns the instance whether or not the key matched.
 */
using System;
using clojure.lang;


[Serializable]
public class UserAuthorizationHydratorStep : AFunction
{
  protected internal static Keyword ValueKeyword;
  public object ValueField;


  static UserAuthorizationHydratorStep()
  {
    ValueKeyword = RT.keyword((String) null, "value__");
  }

  public UserAuthorizationHydratorStep(object fieldInfo)
  {
    ValueField = fieldInfo;
  }

  public override object invoke(object instance, object key, object value)
  {
    // A hash match against one constant comes first, then reference equality with the interned
    // keyword. Other keys are skipped.
    int hash = Util.hash(key);
    switch (hash)
    {
      case 847938644:
        // ChangeType turns the value into the field's type, such as a long 1 into an Int32 1, and
        // throws when the value does not fit.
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
