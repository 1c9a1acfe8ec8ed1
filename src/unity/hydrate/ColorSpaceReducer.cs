/*
 * Writes the :value__ entry of a map into a ColorSpace object's value__ field through reflection.
 * ColorSpaceReducer passes a new ColorSpaceValueWriter to clojure.core/reduce-kv, with the target
 * as the initial accumulator. The writer returns that target after each entry, so the result is
 * the same object. An empty or nil map returns it untouched.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorSpaceValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static ColorSpaceValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public ColorSpaceValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash case only narrows the key; the reference check against the interned keyword
		// decides, and every other key is ignored.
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
public class ColorSpaceReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static ColorSpaceReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public ColorSpaceReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new ColorSpaceValueWriter (ValueField), target, values);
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
