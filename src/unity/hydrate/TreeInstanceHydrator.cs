/*
 * Converts a hydration spec into a UnityEngine.TreeInstance. A TreeInstance passes through, and an
 * empty vector gives the default struct. A map also builds the default struct and then applies
 * each of its entries through a TreeInstanceFieldSetter by reduce-kv. The six field handles are
 * supplied by TreeInstanceHydratorFactory and handed unchanged to a new setter on every map
 * conversion.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class TreeInstanceHydrator : AFunction
{
	protected static internal readonly Var InstanceOfVar;
	protected static internal readonly object TreeInstanceType;
	protected static internal readonly Var VectorPredicate;
	protected static internal readonly Var CountVar;
	protected static internal readonly object ZeroCount;
	protected static internal readonly Var MapPredicate;
	protected static internal readonly Var ConstructorVecVar;
	protected static internal readonly object ZeroArity;
	protected static internal readonly Var ReduceKvVar;
	protected static internal readonly Keyword ElseKeyword;
	/// <summary>
	/// Reflected field handles; the factory resolves them by the struct's public field names.
	/// </summary>
	public object PositionField;
	public object PrototypeIndexField;
	public object WidthScaleField;
	public object LightmapColorField;
	public object HeightScaleField;
	public object ColorField;
	static TreeInstanceHydrator()
	{
		InstanceOfVar = RT.var("clojure.core", "instance?");
		TreeInstanceType = typeof(global::UnityEngine.TreeInstance);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroCount = (int) 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArity = (int) 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}

	public TreeInstanceHydrator(object PositionField, object PrototypeIndexField, object WidthScaleField, object LightmapColorField, object HeightScaleField, object ColorField)
	{
		this.PositionField = PositionField;
		this.PrototypeIndexField = PrototypeIndexField;
		this.WidthScaleField = WidthScaleField;
		this.LightmapColorField = LightmapColorField;
		this.HeightScaleField = HeightScaleField;
		this.ColorField = ColorField;
	}

	public override object invoke(object p0)
	{
		if (p0 is global::UnityEngine.TreeInstance)
		{
			return p0;
		}
		object isVector = ((IFn) VectorPredicate.getRawRoot()).invoke(p0);
		// Clojure truth rules: null and false are the only falsy results.
		if (isVector != null ? !(isVector is bool) || (bool) isVector : false)
		{
			// Only the parameterless form is supported, so a vector with any elements throws.
			switch (RT.count(p0))
			{
				case 0:
					return new global::UnityEngine.TreeInstance();

				default:
					throw new global::System.Exception("Unsupported constructor arity");
			}
		}
		object isMap = ((IFn) MapPredicate.getRawRoot()).invoke(p0);
		if (isMap != null ? !(isMap is bool) || (bool) isMap : false)
		{
			// unity.hydrate/constructor-vec yields the map's constructor arguments; null or false
			// means there are none.
			object constructorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(p0);
			object instance;
			if (constructorArgs != null ? !(constructorArgs is bool) || (bool) constructorArgs : false)
			{
				// Even when constructor arguments exist, only an empty list is accepted, and any
				// other count throws.
				switch (RT.count(constructorArgs))
				{
					case 0:
						instance = new global::UnityEngine.TreeInstance();
						break;

					default:
						throw new global::System.Exception("Unsupported constructor arity");
				}
			}
			else
			{
				instance = new global::UnityEngine.TreeInstance();
			}
			// A new setter is created for each conversion. Entries are applied in the map's
			// iteration order, and the last returned box is the result.
			return ((IFn) ReduceKvVar.getRawRoot()).invoke(new TreeInstanceFieldSetter(PositionField, PrototypeIndexField, WidthScaleField, LightmapColorField, HeightScaleField, ColorField), instance, p0);
		}
		// Input that is neither a TreeInstance, a vector nor a map throws here, because the
		// keyword is never null.
		if (ElseKeyword != null)
		{
			throw new global::System.Exception("Unsupported hydration spec");
		}
		return null;
	}

	/// <summary>
	/// Only the one-argument invoke is reported as available.
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != (int) 1)
		{
			return false;
		}
		return true;
	}
}
