/*
 * Turns a hydration spec into a UnityEngine.Bounds. A Bounds passes through, and a vector of zero
 * or two elements picks the default constructor or the (center, size) constructor. A map first
 * builds an instance the same way from its constructor arguments, or takes the default when it has
 * none. Every map entry is then applied through a BoundsFieldSetter by reduce-kv. The five field
 * handles come from BoundsHydratorFactory and are forwarded unchanged to the setter.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class BoundsHydrator : AFunction
{
	protected static internal readonly Var InstanceOfVar;
	protected static internal readonly object BoundsType;
	protected static internal readonly Var VectorPredicate;
	protected static internal readonly Var CountVar;
	protected static internal readonly object ZeroCount;
	protected static internal readonly object TwoCount;
	protected static internal readonly Var NthVar;
	protected static internal readonly object ZeroIndex;
	protected static internal readonly object OneIndex;
	protected static internal readonly Var MapPredicate;
	protected static internal readonly Var ConstructorVecVar;
	protected static internal readonly object ZeroArityAlt;
	protected static internal readonly object TwoArityAlt;
	protected static internal readonly object ZeroIndexAlt;
	protected static internal readonly object OneIndexAlt;
	protected static internal readonly Var ReduceKvVar;
	protected static internal readonly Keyword ElseKeyword;
	/// <summary>
	/// Reflected field handles; BoundsHydratorFactory shows how each one is found.
	/// </summary>
	public object CenterField;
	public object SizeField;
	public object MinField;
	public object ExtentsField;
	public object MaxField;
	static BoundsHydrator()
	{
		InstanceOfVar = RT.var("clojure.core", "instance?");
		BoundsType = typeof(global::UnityEngine.Bounds);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroCount = (int) 0;
		TwoCount = (int) 2;
		NthVar = RT.var("clojure.core", "nth");
		ZeroIndex = (long) 0;
		OneIndex = (long) 1;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArityAlt = (int) 0;
		TwoArityAlt = (int) 2;
		ZeroIndexAlt = (long) 0;
		OneIndexAlt = (long) 1;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}

	public BoundsHydrator(object CenterField, object SizeField, object MinField, object ExtentsField, object MaxField)
	{
		this.CenterField = CenterField;
		this.SizeField = SizeField;
		this.MinField = MinField;
		this.ExtentsField = ExtentsField;
		this.MaxField = MaxField;
	}

	public override object invoke(object p0)
	{
		if (p0 is global::UnityEngine.Bounds)
		{
			return p0;
		}
		object isVector = ((IFn) VectorPredicate.getRawRoot()).invoke(p0);
		// Clojure truth rules: only null and false skip this branch.
		if (isVector != null ? !(isVector is bool) || (bool) isVector : false)
		{
			// The element count picks the constructor: 0 gives the default Bounds, 2 calls new
			// Bounds(center, size), and any other count, such as 1 or 3, throws.
			switch (RT.count(p0))
			{
				case 0:
					return new global::UnityEngine.Bounds();

				case 2:
					// The count is already 2, so both nth reads find an element. The Vector3 casts
					// unbox, and they throw if an element is null or of another type.
					object center = RT.nth(p0, RT.intCast(0L), null);
					object size = RT.nth(p0, RT.intCast(1L), null);
					return new global::UnityEngine.Bounds((global::UnityEngine.Vector3) center, (global::UnityEngine.Vector3) size);

				default:
					throw new global::System.Exception("Unsupported constructor arity");
			}
		}
		object isMap = ((IFn) MapPredicate.getRawRoot()).invoke(p0);
		if (isMap != null ? !(isMap is bool) || (bool) isMap : false)
		{
			// unity.hydrate/constructor-vec extracts the map's constructor arguments; when it
			// returns null or false, the default Bounds is used.
			object constructorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(p0);
			object instance;
			if (constructorArgs != null ? !(constructorArgs is bool) || (bool) constructorArgs : false)
			{
				// The arity rules match the vector case, so constructor arguments [c s] become new
				// Bounds(c, s).
				switch (RT.count(constructorArgs))
				{
					case 0:
						instance = new global::UnityEngine.Bounds();
						break;

					case 2:
						object center = RT.nth(constructorArgs, RT.intCast(0L), null);
						object size = RT.nth(constructorArgs, RT.intCast(1L), null);
						instance = new global::UnityEngine.Bounds((global::UnityEngine.Vector3) center, (global::UnityEngine.Vector3) size);
						break;

					default:
						throw new global::System.Exception("Unsupported constructor arity");
				}
			}
			else
			{
				instance = new global::UnityEngine.Bounds();
			}
			// Field values are written after construction, so an entry such as :center overwrites
			// whatever the constructor put in that field.
			return ((IFn) ReduceKvVar.getRawRoot()).invoke(new BoundsFieldSetter(CenterField, SizeField, MinField, ExtentsField, MaxField), instance, p0);
		}
		// Input that is neither a Bounds, a vector nor a map reaches here, and the non-null
		// keyword makes it throw.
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
