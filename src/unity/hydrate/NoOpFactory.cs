/*
 * Builds reducers that walk a map with clojure.core/reduce-kv but change nothing. NoOpFactory
 * returns a NoOpReducer3, which threads the target through a NoOpWriter. NoOpWriter returns the
 * target for every key and value, so the result is the target itself for any map, though reduce-kv
 * still visits each entry.
 */
using System;
using clojure.lang;

[Serializable]
public class NoOpWriter : AFunction {

	static NoOpWriter() {
	}

	public NoOpWriter ()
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
public class NoOpReducer3 : AFunction {
	protected internal static Var ReduceKvVar;

	static NoOpReducer3() {
		ReduceKvVar = RT.var ("clojure.core", "reduce-kv");
	}

	public NoOpReducer3 ()
	{
	}

	public override object invoke (object target, object values)
	{
		// NoOpWriter carries no state, so a new one per call keeps calls independent.
		return ((IFn)ReduceKvVar.getRawRoot ()).invoke (new NoOpWriter (), target, values);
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
public class NoOpFactory : AFunction {

	static NoOpFactory() {
	}

	public NoOpFactory ()
	{
	}

	/// <summary>
	/// Takes no arguments and returns a new NoOpReducer3 each time.
	/// </summary>
	public override object invoke ()
	{
		return new NoOpReducer3 ();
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
