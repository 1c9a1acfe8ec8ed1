using System;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes :value__ into the underlying field of a CursorMode value.
/// </summary>
[Serializable]
public class CursorModeValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object FieldInfo_for_value__3547;

	static CursorModeValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public CursorModeValueWriter (object FieldInfo_for_value__3547)
	{
		this.FieldInfo_for_value__3547 = FieldInfo_for_value__3547;
	}

	public override object invoke (object target, object key, object value)
	{
		// Only the interned :value__ keyword both reaches this case and passes the reference
		// check. Other keys leave the target alone.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)FieldInfo_for_value__3547).SetValue (target, value);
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
/// Runs reduce-kv with a CursorModeValueWriter. An empty map returns the target unchanged.
/// </summary>
[Serializable]
public class CursorModeReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object FieldInfo_for_value__3547;

	static CursorModeReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public CursorModeReducer (object FieldInfo_for_value__3547)
	{
		this.FieldInfo_for_value__3547 = FieldInfo_for_value__3547;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new CursorModeValueWriter (FieldInfo_for_value__3547), target, values);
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
