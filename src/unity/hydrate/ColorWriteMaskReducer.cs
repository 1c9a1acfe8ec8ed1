/*
 * Sets a ColorWriteMask object's value__ field from the :value__ entry of a keyword map. On each
 * call, ColorWriteMaskReducer folds the map with clojure.core/reduce-kv, using a new
 * ColorWriteMaskValueWriter and the target as the accumulator. Because the writer always returns
 * the target it was given, all writes land on that one object, which reduce-kv then returns.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorWriteMaskValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static ColorWriteMaskValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public ColorWriteMaskValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// Only a key with the matching hash reaches the reference comparison; a different key
		// object, even with that hash, writes nothing.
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
public class ColorWriteMaskReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static ColorWriteMaskReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public ColorWriteMaskReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new ColorWriteMaskValueWriter (ValueField), target, values);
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
