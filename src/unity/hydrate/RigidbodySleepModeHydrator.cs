/*
 * Converts a hydration spec into a UnityEngine.RigidbodySleepMode2D enum value. An existing value
 * is returned as is, and an empty vector gives the default value. A map also gives the default
 * value, and RigidbodySleepModeHydratorStep sets its value__ field during a reduce-kv over the
 * map. The value__ FieldInfo comes from RigidbodySleepModeHydratorFactory.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class RigidbodySleepModeHydrator : AFunction
{
	protected static internal readonly Var InstanceOfVar;
	protected static internal readonly object RigidbodySleepModeType;
	protected static internal readonly Var VectorPredicate;
	protected static internal readonly Var CountVar;
	protected static internal readonly object ZeroCount;
	protected static internal readonly Var MapPredicate;
	protected static internal readonly Var ConstructorVecVar;
	protected static internal readonly object ZeroArity;
	protected static internal readonly Var ReduceKvVar;
	protected static internal readonly Keyword ElseKeyword;
	/// <summary>
	/// FieldInfo for the enum's value__ field, forwarded to each step object this hydrator creates.
	/// </summary>
	public object ValueField;
	static RigidbodySleepModeHydrator()
	{
		InstanceOfVar = RT.var("clojure.core", "instance?");
		RigidbodySleepModeType = typeof(global::UnityEngine.RigidbodySleepMode2D);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroCount = (int) 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArity = (int) 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}

	public RigidbodySleepModeHydrator(object ValueField)
	{
		this.ValueField = ValueField;
	}

	public override object invoke(object p0)
	{
		// The is test matches a boxed RigidbodySleepMode2D, and the same object is returned.
		if (p0 is global::UnityEngine.RigidbodySleepMode2D)
		{
			return p0;
		}
		object isVector = ((IFn) VectorPredicate.getRawRoot()).invoke(p0);
		// Only null and false are falsy, following Clojure.
		if (isVector != null ? !(isVector is bool) || (bool) isVector : false)
		{
			// An enum has only the parameterless form, so any non-empty vector throws.
			switch (RT.count(p0))
			{
				case 0:
					return new global::UnityEngine.RigidbodySleepMode2D();

				default:
					throw new global::System.Exception("Unsupported constructor arity");
			}
		}
		object isMap = ((IFn) MapPredicate.getRawRoot()).invoke(p0);
		if (isMap != null ? !(isMap is bool) || (bool) isMap : false)
		{
			object constructorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(p0);
			object instance;
			// A null or false result from constructor-vec means there are no constructor
			// arguments, and the default value is used.
			if (constructorArgs != null ? !(constructorArgs is bool) || (bool) constructorArgs : false)
			{
				switch (RT.count(constructorArgs))
				{
					case 0:
						instance = new global::UnityEngine.RigidbodySleepMode2D();
						break;

					default:
						throw new global::System.Exception("Unsupported constructor arity");
				}
			}
			else
			{
				instance = new global::UnityEngine.RigidbodySleepMode2D();
			}
			// reduce-kv passes the boxed instance through the step for each entry; only a :value__
			// entry changes it.
			return ((IFn) ReduceKvVar.getRawRoot()).invoke(new RigidbodySleepModeHydratorStep(ValueField), instance, p0);
		}
		// Non-matching input always throws here because the keyword is never null.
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
