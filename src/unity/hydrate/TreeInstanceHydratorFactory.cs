/*
 * Looks up six public fields of UnityEngine.TreeInstance by reflection (position, widthScale,
 * heightScale, color, lightmapColor and prototypeIndex) and returns a TreeInstanceHydrator holding
 * them. The lookups run on every call. The camelCase field names here pair with the hyphenated map
 * keys that TreeInstanceFieldSetter matches, such as widthScale for :width-scale.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class TreeInstanceHydratorFactory : AFunction
{
	protected static internal readonly Var IdentityVar;
	protected static internal readonly object TreeInstanceTypeRef;
	static TreeInstanceHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		TreeInstanceTypeRef = typeof(global::UnityEngine.TreeInstance);
	}

	public TreeInstanceHydratorFactory()
	{
	}

	public override object invoke()
	{
		object PositionField;
		// identity returns the stored Type unchanged; each GetField call yields a FieldInfo, or
		// null if the struct has no public field of that name.
		PositionField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("position");
		object WidthScaleField;
		WidthScaleField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("widthScale");
		object HeightScaleField;
		HeightScaleField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("heightScale");
		object ColorField;
		ColorField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("color");
		object LightmapColorField;
		LightmapColorField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("lightmapColor");
		object PrototypeIndexField;
		PrototypeIndexField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(TreeInstanceTypeRef)).GetField("prototypeIndex");
		// The arguments follow the hydrator's constructor order (position, prototypeIndex,
		// widthScale, lightmapColor, heightScale, color), which differs from the lookup order
		// above, so a swap here would route a map entry to the wrong field.
		return new TreeInstanceHydrator(PositionField, PrototypeIndexField, WidthScaleField, LightmapColorField, HeightScaleField, ColorField);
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
