/*
 * Reduce-kv step that writes the value of a :value__ entry into a boxed RigidbodySleepMode2D and
 * ignores every other key.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class RigidbodySleepModeHydratorStep : AFunction
{
	protected static internal readonly Keyword ValueKeyword;
	public object ValueField;
	static RigidbodySleepModeHydratorStep()
	{
		ValueKeyword = RT.keyword((string) null, "value__");
	}

	public RigidbodySleepModeHydratorStep(object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke(object o, object k, object val)
	{
		// Interned keywords make the reference comparison valid. ChangeType converts a value such
		// as a long to the field's type before SetValue, which would reject a mismatched type;
		// null is passed through unchanged.
		if (k == (object) ValueKeyword)
		{
			((FieldInfo) ValueField).SetValue(o, val == null ? null : System.Convert.ChangeType(val, ((FieldInfo) ValueField).FieldType));
		}
		// Returning the same box keeps earlier writes visible to later entries in reduce-kv.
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
