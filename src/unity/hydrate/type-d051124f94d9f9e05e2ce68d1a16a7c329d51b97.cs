using System;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes :value__ into the underlying field of a JointProjectionMode value.
/// </summary>
[Serializable]
public class JointProjectionModeValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object FieldInfo_for_value__4511;

	static JointProjectionModeValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public JointProjectionModeValueWriter (object FieldInfo_for_value__4511)
	{
		this.FieldInfo_for_value__4511 = FieldInfo_for_value__4511;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash narrows the key to the :value__ case, and reference equality with the interned
		// keyword confirms it. Unknown keys are skipped.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)FieldInfo_for_value__4511).SetValue (target, value);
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
/// Runs reduce-kv with a JointProjectionModeValueWriter. An empty map returns the target unchanged.
/// </summary>
[Serializable]
public class JointProjectionModeReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object FieldInfo_for_value__4511;

	static JointProjectionModeReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public JointProjectionModeReducer (object FieldInfo_for_value__4511)
	{
		this.FieldInfo_for_value__4511 = FieldInfo_for_value__4511;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new JointProjectionModeValueWriter (FieldInfo_for_value__4511), target, values);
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
