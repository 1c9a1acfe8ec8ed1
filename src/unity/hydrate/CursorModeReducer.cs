/*
 * Writes a map's :value__ entry into a CursorMode object's value__ field by reflection.
 * CursorModeReducer runs clojure.core/reduce-kv with a new CursorModeValueWriter and the target as
 * the seed. The writer hands back the same target after each key, so that object is the result.
 * Keys other than :value__ leave it unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class CursorModeValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static CursorModeValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public CursorModeValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// The switch on the hash is a quick filter; the interned-keyword reference check is what
		// allows the write.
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
public class CursorModeReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static CursorModeReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public CursorModeReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new CursorModeValueWriter (ValueField), target, values);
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
