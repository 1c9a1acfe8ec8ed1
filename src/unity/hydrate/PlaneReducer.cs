/*
 * Sets a UnityEngine.Plane object's normal and distance fields from a keyword map by reflection.
 * On each call, PlaneReducer builds a PlaneComponentWriter with its two stored FieldInfo objects
 * and folds the map into the target with clojure.core/reduce-kv. The writer returns the same
 * target after each entry, so that object is the result. Keys other than :normal and :distance are
 * ignored.
 */
using System;
using clojure.lang;

[Serializable]
public class PlaneComponentWriter : AFunction {
	protected internal static Keyword DistanceKeyword;
	protected internal static Keyword NormalKeyword;
	public object NormalField;
	public object DistanceField;

	static PlaneComponentWriter() {
		DistanceKeyword = RT.keyword (null, "distance");
		NormalKeyword = RT.keyword (null, "normal");
	}

	public PlaneComponentWriter (object NormalField, object DistanceField)
	{
		this.NormalField = NormalField;
		this.DistanceField = DistanceField;
	}

	public override object invoke (object target, object key, object value)
	{
		// One hash bit splits keys into two cases, and the interned-keyword comparison decides.
		// Example: a hash of 4 gives (4 >> 2) & 1 = 1, so only :normal is checked.
		switch (Util.hash (key) >> 2 & 1) {
		case 0:
			if (key == DistanceKeyword) {
				((System.Reflection.FieldInfo)DistanceField).SetValue (target, value);
			}
			break;
		case 1:
			if (key == NormalKeyword) {
				((System.Reflection.FieldInfo)NormalField).SetValue (target, value);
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
public class PlaneReducer : AFunction {
	protected internal static Var ReduceKvVar;
	public object NormalField;
	public object DistanceField;

	static PlaneReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public PlaneReducer (object NormalField, object DistanceField)
	{
		this.NormalField = NormalField;
		this.DistanceField = DistanceField;
	}

	public override object invoke (object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new PlaneComponentWriter (NormalField, DistanceField), target, values);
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
