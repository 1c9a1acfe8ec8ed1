/*
 * Gives a hydration path that accepts a map and leaves the target untouched. NullFactory returns a
 * NullReducer, and NullReducer runs clojure.core/reduce-kv with a NullWriter that returns the
 * target unchanged for every entry. The fold therefore yields the same target whatever keys the
 * map holds, and an empty or nil map gives that same result.
 */
using System;
using clojure.lang;

[Serializable]
public class NullWriter : AFunction {

	static NullWriter() {
	}

	public NullWriter ()
	{
	}

	public override object invoke (object target, object key, object value)
	{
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
public class NullReducer : AFunction {
	protected internal static Var ReduceKvVar;

	static NullReducer() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public NullReducer ()
	{
	}

	public override object invoke (object target, object values)
	{
		// The writer ignores key and value, so only the target survives the fold.
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new NullWriter (), target, values);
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

[Serializable]
public class NullFactory : AFunction {

	static NullFactory() {
	}

	public NullFactory ()
	{
	}

	public override object invoke ()
	{
		return new NullReducer ();
	}

	public override bool HasArity (int n)
	{
		{
			if ((n != 0)) {
				return false;
			}
		}
		return true;
	}

}
