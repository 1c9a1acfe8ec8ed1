using System;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes :value__ into the underlying field of a Rendering.ColorWriteMask
/// value.
/// </summary>
[Serializable]
public class ColorWriteMaskValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object FieldInfo_for_value__3412;

	static ColorWriteMaskValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public ColorWriteMaskValueWriter (object FieldInfo_for_value__3412)
	{
		this.FieldInfo_for_value__3412 = FieldInfo_for_value__3412;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash picks the case, and reference equality with the interned keyword confirms the
		// key. Unknown keys return the target untouched.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)FieldInfo_for_value__3412).SetValue (target, value);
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
/// Runs reduce-kv with a ColorWriteMaskValueWriter. An empty map returns the target unchanged.
/// </summary>
[Serializable]
public class ColorWriteMaskReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object FieldInfo_for_value__3412;

	static ColorWriteMaskReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public ColorWriteMaskReducer (object FieldInfo_for_value__3412)
	{
		this.FieldInfo_for_value__3412 = FieldInfo_for_value__3412;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new ColorWriteMaskValueWriter (FieldInfo_for_value__3412), target, values);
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
