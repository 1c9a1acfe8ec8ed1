using System;
using clojure.lang;

/// <summary>
/// A reduce-kv step that writes :value__ into the underlying field of a HumanFingerBones value.
/// </summary>
[Serializable]
public class HumanFingerBonesValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object FieldInfo_for_value__5004;

	static HumanFingerBonesValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public HumanFingerBonesValueWriter (object FieldInfo_for_value__5004)
	{
		this.FieldInfo_for_value__5004 = FieldInfo_for_value__5004;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash picks the :value__ case, and the reference check confirms the exact keyword.
		// Any other key leaves the target unchanged.
		switch (Util.hash (key)) {
		case 847938644:
			if (key == ValueKeyword) {
				((System.Reflection.FieldInfo)FieldInfo_for_value__5004).SetValue (target, value);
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
/// Runs reduce-kv with a HumanFingerBonesValueWriter. An empty map returns the target unchanged.
/// </summary>
[Serializable]
public class HumanFingerBonesReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object FieldInfo_for_value__5004;

	static HumanFingerBonesReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public HumanFingerBonesReducer (object FieldInfo_for_value__5004)
	{
		this.FieldInfo_for_value__5004 = FieldInfo_for_value__5004;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new HumanFingerBonesValueWriter (FieldInfo_for_value__5004), target, values);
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
