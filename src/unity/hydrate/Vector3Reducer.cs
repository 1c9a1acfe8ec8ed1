/*
 * Copies the :x, :y and :z entries of a keyword map into a UnityEngine.Vector3 object through
 * reflection. Vector3Reducer keeps the FieldInfo objects from Vector3Factory. On each call it
 * passes a new Vector3ComponentWriter to clojure.core/reduce-kv, with the target as the starting
 * accumulator. The writer returns that target after every entry, so all writes land on one object,
 * which is the result. Unrecognised keys are skipped.
 */
using System;
using clojure.lang;

[Serializable]
public class Vector3ComponentWriter : AFunction {
	protected internal static Keyword YKeyword;
	protected internal static Keyword ZKeyword;
	protected internal static Keyword XKeyword;
	public object XField;
	public object YField;
	public object ZField;

	static Vector3ComponentWriter() {
		YKeyword = RT.keyword (null, "y");
		ZKeyword = RT.keyword (null, "z");
		XKeyword = RT.keyword (null, "x");
	}

	public Vector3ComponentWriter (object XField, object YField, object ZField)
	{
		this.XField = XField;
		this.YField = YField;
		this.ZField = ZField;
	}

	public override object invoke (object target, object key, object value)
	{
		// Two hash bits give four buckets; bucket 1 has no case and writes nothing. Example: a
		// hash of 24 gives (24 >> 3) & 3 = 3, so only XKeyword is compared, and the
		// interned-keyword reference check decides.
		switch (Util.hash (key) >> 3 & 3) {
		case 0:
			if (key == YKeyword) {
				((System.Reflection.FieldInfo)YField).SetValue (target, value);
			}
			break;
		case 2:
			if (key == ZKeyword) {
				((System.Reflection.FieldInfo)ZField).SetValue (target, value);
			}
			break;
		case 3:
			if (key == XKeyword) {
				((System.Reflection.FieldInfo)XField).SetValue (target, value);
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
public class Vector3Reducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object XField;
	public object YField;
	public object ZField;

	static Vector3Reducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public Vector3Reducer (object XField, object YField, object ZField)
	{
		this.XField = XField;
		this.YField = YField;
		this.ZField = ZField;
	}

	public override object invoke (object target, object values)
	{
		// A fresh writer per call means concurrent calls on one reducer share only the read-only
		// FieldInfo references.
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new Vector3ComponentWriter (XField, YField, ZField), target, values);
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
