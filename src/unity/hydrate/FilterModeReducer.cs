/*
 * Copies the :value__ entry of a keyword map into a FilterMode object's value__ field.
 * FilterModeReducer passes a fresh FilterModeValueWriter to clojure.core/reduce-kv, starting from
 * the target. The writer returns that target for every entry, so the reduce yields the same
 * object. A nil or empty map leaves it unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class FilterModeValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static FilterModeValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public FilterModeValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// A matching hash alone does not trigger the write; the key must also be the interned
		// :value__ keyword itself.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)ValueField).SetValue (target, value);
			}
			break;
		}
		return target;
	}
	public override bool HasArity(int n)
	{
		{
			if ((n != 3)) {
				return false;
			}
		}
		return true;
	}
}

[Serializable]
public class FilterModeReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static FilterModeReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public FilterModeReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new FilterModeValueWriter (ValueField), target, values);
	}

	public override bool HasArity (int n)
	{
		{
			if ((n != 2)) {
				return false;
			}
		}
		return true;
	}

}
