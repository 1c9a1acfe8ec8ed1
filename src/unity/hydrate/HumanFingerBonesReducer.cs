/*
 * Stores a map's :value__ entry in a HumanFingerBones object's value__ field through reflection.
 * HumanFingerBonesReducer gives clojure.core/reduce-kv a new HumanFingerBonesValueWriter together
 * with the target as the accumulator. Each writer call returns that target, so every write goes to
 * one object and reduce-kv returns it. Unrelated keys pass through without effect.
 */
using System;
using clojure.lang;

[Serializable]
public class HumanFingerBonesValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static HumanFingerBonesValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public HumanFingerBonesValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash case narrows the candidates, and the reference comparison with the interned
		// keyword makes the final choice.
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
public class HumanFingerBonesReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static HumanFingerBonesReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public HumanFingerBonesReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new HumanFingerBonesValueWriter (ValueField), target, values);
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
