/*
 * Reduce-kv step that writes a map entry into a boxed AndroidActivityIndicatorStyle when its key
 * is :value__, leaving the object unchanged for any other key.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class AndroidStyleValueSetter : AFunction
{
	protected static internal readonly Keyword ValueKeyword;
	public object ValueField;
	static AndroidStyleValueSetter()
	{
		ValueKeyword = RT.keyword((string) null, "value__");
	}

	public AndroidStyleValueSetter(object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke(object o, object k, object val)
	{
		// Keywords are interned, so reference equality finds :value__. Convert.ChangeType turns,
		// for example, a Clojure long into the field's own type, because SetValue rejects a value
		// of another type; null is passed through without conversion.
		if (k == (object) ValueKeyword)
		{
			((FieldInfo) ValueField).SetValue(o, val == null ? null : System.Convert.ChangeType(val, ((FieldInfo) ValueField).FieldType));
		}
		// Returning the same box lets reduce-kv hand the updated object to the next entry.
		return o;
	}

	public override bool HasArity(int arity)
	{
		if (arity != (int) 3)
		{
			return false;
		}
		return true;
	}
}
