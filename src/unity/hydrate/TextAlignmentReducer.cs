/*
 * Sets a TextAlignment-style object's value__ field from the :value__ entry of a keyword map by
 * reflection. TextAlignmentReducer gives clojure.core/reduce-kv a fresh TextAlignmentValueWriter
 * with the target as the seed. The writer returns that target after every entry, so the fold
 * yields the same object. The reducer depends only on the FieldInfo it receives, so it writes
 * whichever type that field belongs to.
 */
using System;
using clojure.lang;

[Serializable]
public class TextAlignmentValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static TextAlignmentValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public TextAlignmentValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// A hash match only selects the case; the key must still be the interned :value__ keyword
		// for the field to be written.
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
public class TextAlignmentReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static TextAlignmentReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public TextAlignmentReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new TextAlignmentValueWriter (ValueField), target, values);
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
