/*
 * Writes the entries of a keyword-keyed map into the fields of a UnityEngine.Color object through
 * reflection. ColorReducer holds the four FieldInfo objects from ColorFactory. On each call it
 * hands a fresh ColorComponentWriter to clojure.core/reduce-kv, with the target as the starting
 * accumulator. The writer returns that same target after every entry, so each matching key updates
 * one object, and that object is the result. Keys other than :r, :g, :b and :a are skipped.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorComponentWriter : AFunction {
	protected internal static Keyword GKeyword;
	protected internal static Keyword RKeyword;
	protected internal static Keyword BKeyword;
	protected internal static Keyword AKeyword;
	public object BField;
	public object RField;
	public object GField;
	public object AField;

	static ColorComponentWriter() {
		GKeyword = RT.keyword (null, "g");
		RKeyword = RT.keyword (null, "r");
		BKeyword = RT.keyword (null, "b");
		AKeyword = RT.keyword (null, "a");
	}

	public ColorComponentWriter (object BField, object RField, object GField, object AField)
	{
		this.BField = BField;
		this.RField = RField;
		this.GField = GField;
		this.AField = AField;
	}

	public override object invoke (object target, object key, object value)
	{
		// The shifted hash only picks one of eight buckets; the reference comparison decides, and
		// keywords from RT.keyword are interned, so only the un-namespaced :g, :r, :b and :a
		// match. Example: a hash of 14 gives (14 >> 1) & 7 = 7, so only AKeyword is compared.
		switch (Util.hash (key) >> 1 & 7) {
		case 0:
			if (key == GKeyword) {
				((System.Reflection.FieldInfo)GField).SetValue (target, value);
			}
			break;
		case 1:
			if (key == RKeyword) {
				((System.Reflection.FieldInfo)RField).SetValue (target, value);
			}
			break;
		case 3:
			if (key == BKeyword) {
				((System.Reflection.FieldInfo)BField).SetValue (target, value);
			}
			break;
		case 7:
			if (key == AKeyword) {
				((System.Reflection.FieldInfo)AField).SetValue (target, value);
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
public class ColorReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object BField;
	public object RField;
	public object GField;
	public object AField;

	static ColorReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public ColorReducer (object BField, object RField, object GField, object AField)
	{
		this.BField = BField;
		this.RField = RField;
		this.GField = GField;
		this.AField = AField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new ColorComponentWriter (BField, RField, GField, AField), target, values);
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
