/*
 * Copies the :value__ entry of a keyword map into a SystemLanguage object's value__ field.
 * SystemLanguageReducer starts clojure.core/reduce-kv from the target, with a new
 * SystemLanguageValueWriter. Each writer call returns the target it was given, so the reduce ends
 * on the same object with at most that one field changed. Other keys have no effect.
 */
using System;
using clojure.lang;

[Serializable]
public class SystemLanguageValueWriter : AFunction {
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static SystemLanguageValueWriter() {
		ValueKeyword = RT.keyword (null, "value__");
	}

	public SystemLanguageValueWriter (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object key, object value)
	{
		// The hash case filters quickly; the reference check against the interned keyword is what
		// permits SetValue.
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
public class SystemLanguageReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object ValueField;

	static SystemLanguageReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public SystemLanguageReducer (object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new SystemLanguageValueWriter (ValueField), target, values);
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
