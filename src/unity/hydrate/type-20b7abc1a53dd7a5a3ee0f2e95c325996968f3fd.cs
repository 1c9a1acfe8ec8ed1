using System;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes :value__ into the underlying field of a FilterMode value.
/// </summary>
[Serializable]
public class FilterModeValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object FieldInfo_for_value__3335;

	static FilterModeValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public FilterModeValueWriter (object FieldInfo_for_value__3335)
	{
		this.FieldInfo_for_value__3335 = FieldInfo_for_value__3335;
	}

	public override object invoke (object target, object key, object value)
	{
		// Dispatch is on the full hash of :value__, and then on reference equality with the
		// interned keyword. Any other key is ignored.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)FieldInfo_for_value__3335).SetValue (target, value);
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

/// <summary>
/// Runs reduce-kv over the map with a FilterModeValueWriter. An empty map returns the target
/// unchanged.
/// </summary>
[Serializable]
public class FilterModeReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object FieldInfo_for_value__3335;

	static FilterModeReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public FilterModeReducer (object FieldInfo_for_value__3335)
	{
		this.FieldInfo_for_value__3335 = FieldInfo_for_value__3335;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new FilterModeValueWriter (FieldInfo_for_value__3335), target, values);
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
