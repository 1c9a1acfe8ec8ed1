/*
 * Converts a hydration spec into a UnityEngine.AnimatorTransitionInfo. A value already of that
 * type passes through, and an empty vector gives the default struct. A map also gives the default
 * struct, which reduce-kv then threads through a NoOpFieldSetter2 step along with every map entry.
 * This hydrator holds no field handles, so its factory does no reflection.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class AnimatorTransitionInfoHydrator : AFunction
{
	protected static internal readonly Var InstanceOfVar;
	protected static internal readonly object AnimatorTransitionInfoType;
	protected static internal readonly Var VectorPredicate;
	protected static internal readonly Var CountVar;
	protected static internal readonly object ZeroCount;
	protected static internal readonly Var MapPredicate;
	protected static internal readonly Var ConstructorVecVar;
	protected static internal readonly object ZeroArity;
	protected static internal readonly Var ReduceKvVar;
	protected static internal readonly Keyword ElseKeyword;
	static AnimatorTransitionInfoHydrator()
	{
		InstanceOfVar = RT.var("clojure.core", "instance?");
		AnimatorTransitionInfoType = typeof(global::UnityEngine.AnimatorTransitionInfo);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroCount = (int) 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArity = (int) 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}

	public AnimatorTransitionInfoHydrator()
	{
	}

	public override object invoke(object p0)
	{
		if (p0 is global::UnityEngine.AnimatorTransitionInfo)
		{
			return p0;
		}
		object isVector = ((IFn) VectorPredicate.getRawRoot()).invoke(p0);
		// Only null and false are falsy here, matching Clojure's truth rules.
		if (isVector != null ? !(isVector is bool) || (bool) isVector : false)
		{
			// The struct is built only through its parameterless form, so any non-empty vector
			// throws.
			switch (RT.count(p0))
			{
				case 0:
					return new global::UnityEngine.AnimatorTransitionInfo();

				default:
					throw new global::System.Exception("Unsupported constructor arity");
			}
		}
		object isMap = ((IFn) MapPredicate.getRawRoot()).invoke(p0);
		if (isMap != null ? !(isMap is bool) || (bool) isMap : false)
		{
			object constructorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(p0);
			object instance;
			// A null or false result from constructor-vec means the map gives no constructor
			// arguments, and the default struct is used.
			if (constructorArgs != null ? !(constructorArgs is bool) || (bool) constructorArgs : false)
			{
				switch (RT.count(constructorArgs))
				{
					case 0:
						instance = new global::UnityEngine.AnimatorTransitionInfo();
						break;

					default:
						throw new global::System.Exception("Unsupported constructor arity");
				}
			}
			else
			{
				instance = new global::UnityEngine.AnimatorTransitionInfo();
			}
			// Each map entry, including any entry that held constructor arguments, goes to the
			// step object with the instance as accumulator, and the last value it returns is the
			// result.
			return ((IFn) ReduceKvVar.getRawRoot()).invoke(new NoOpFieldSetter2(), instance, p0);
		}
		// Reached for input that is neither the target type, a vector nor a map; the keyword is
		// never null, so this always throws.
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
