/*
 * Finds the public fields named center, size, extents, min and max on UnityEngine.Bounds by
 * reflection and returns a BoundsHydrator that holds them. The lookups run on every call, so each
 * hydrator gets its own set of handles.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class BoundsHydratorFactory : AFunction
{
	protected static internal readonly Var IdentityVar;
	protected static internal readonly object BoundsTypeRef;
	static BoundsHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		BoundsTypeRef = typeof(global::UnityEngine.Bounds);
	}

	public BoundsHydratorFactory()
	{
	}

	public override object invoke()
	{
		object CenterField;
		// identity hands back the Type unchanged; GetField returns a FieldInfo, or null when the
		// type has no public field of that name.
		CenterField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(BoundsTypeRef)).GetField("center");
		object SizeField;
		SizeField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(BoundsTypeRef)).GetField("size");
		object ExtentsField;
		ExtentsField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(BoundsTypeRef)).GetField("extents");
		object MinField;
		MinField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(BoundsTypeRef)).GetField("min");
		object MaxField;
		MaxField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(BoundsTypeRef)).GetField("max");
		// The argument order follows the hydrator's constructor (center, size, min, extents, max),
		// not the order of the lookups above.
		return new BoundsHydrator(CenterField, SizeField, MinField, ExtentsField, MaxField);
	}

	public override bool HasArity(int arity)
	{
		if (arity != (int) 0)
		{
			return false;
		}
		return true;
	}
}
