/*
 * Converts a hydration spec into a UnityEngine.AndroidActivityIndicatorStyle value. A value
 * already of that type is returned as is, and an empty vector yields the default value. A map also
 * yields the default value, and its value__ field is then written by an AndroidStyleValueSetter
 * during a reduce-kv over the map's entries. The FieldInfo for value__ is found once by
 * AndroidActivityIndicatorStyleHydratorFactory and arrives through the constructor.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class AndroidActivityIndicatorStyleHydrator : AFunction
{
	protected static internal readonly Var InstanceOfVar;
	protected static internal readonly object AndroidActivityIndicatorStyleType;
	protected static internal readonly Var VectorPredicate;
	protected static internal readonly Var CountVar;
	protected static internal readonly object ZeroCount;
	protected static internal readonly Var MapPredicate;
	protected static internal readonly Var ConstructorVecVar;
	protected static internal readonly object ZeroArity;
	protected static internal readonly Var ReduceKvVar;
	protected static internal readonly Keyword ElseKeyword;
	/// <summary>
	/// Reflection handle for the enum's value__ field, held as object and passed unchanged to each
	/// AndroidStyleValueSetter this hydrator creates.
	/// </summary>
	public object ValueField;
	static AndroidActivityIndicatorStyleHydrator()
	{
		InstanceOfVar = RT.var("clojure.core", "instance?");
		AndroidActivityIndicatorStyleType = typeof(global::UnityEngine.AndroidActivityIndicatorStyle);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroCount = (int) 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArity = (int) 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}

	public AndroidActivityIndicatorStyleHydrator(object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke(object p0)
	{
		if (p0 is global::UnityEngine.AndroidActivityIndicatorStyle)
		{
			return p0;
		}
		object isVector = ((IFn) VectorPredicate.getRawRoot()).invoke(p0);
		// Clojure truth rules: only null and false count as false, so any other result of vector?
		// takes this branch.
		if (isVector != null ? !(isVector is bool) || (bool) isVector : false)
		{
			// Only the zero-argument form exists, so an input such as [1] throws here.
			switch (RT.count(p0))
			{
				case 0:
					return new global::UnityEngine.AndroidActivityIndicatorStyle();

				default:
					throw new global::System.Exception("Unsupported constructor arity");
			}
		}
		object isMap = ((IFn) MapPredicate.getRawRoot()).invoke(p0);
		if (isMap != null ? !(isMap is bool) || (bool) isMap : false)
		{
			// unity.hydrate/constructor-vec supplies the map's constructor arguments; a null or
			// false result falls through to the default value in the else branch.
			object constructorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(p0);
			object instance;
			if (constructorArgs != null ? !(constructorArgs is bool) || (bool) constructorArgs : false)
			{
				switch (RT.count(constructorArgs))
				{
					case 0:
						instance = new global::UnityEngine.AndroidActivityIndicatorStyle();
						break;

					default:
						throw new global::System.Exception("Unsupported constructor arity");
				}
			}
			else
			{
				instance = new global::UnityEngine.AndroidActivityIndicatorStyle();
			}
			// reduce-kv calls the setter with (instance, key, value) for each entry and threads
			// the returned object on as the next accumulator, so the boxed instance from the last
			// call is the result.
			return ((IFn) ReduceKvVar.getRawRoot()).invoke(new AndroidStyleValueSetter(ValueField), instance, p0);
		}
		// RT.keyword returns a Keyword object, so any input that is neither the target type, a
		// vector nor a map ends in this exception.
		if (ElseKeyword != null)
		{
			throw new global::System.Exception("Unsupported hydration spec");
		}
		return null;
	}

	public override bool HasArity(int arity)
	{
		if (arity != (int) 1)
		{
			return false;
		}
		return true;
	}
}
