/*
 * Reduce-kv step that writes the :position, :prototype-index, :width-scale, :height-scale, :color
 * and :lightmap-color entries of a map into the matching reflected fields of a boxed
 * UnityEngine.TreeInstance. It picks a candidate keyword from the key's hash before it checks
 * identity. The six FieldInfo handles come from TreeInstanceHydrator, which gets them from its
 * factory.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class TreeInstanceFieldSetter : AFunction
{
	protected static internal readonly Keyword WidthScaleKeyword;
	protected static internal readonly Keyword HeightScaleKeyword;
	protected static internal readonly Keyword PrototypeIndexKeyword;
	protected static internal readonly Keyword LightmapColorKeyword;
	protected static internal readonly Keyword PositionKeyword;
	protected static internal readonly Keyword ColorKeyword;
	/// <summary>
	/// FieldInfo handles held as object, each used only when its keyword matches.
	/// </summary>
	public object PositionField;
	public object PrototypeIndexField;
	public object WidthScaleField;
	public object LightmapColorField;
	public object HeightScaleField;
	public object ColorField;
	static TreeInstanceFieldSetter()
	{
		WidthScaleKeyword = RT.keyword((string) null, "width-scale");
		HeightScaleKeyword = RT.keyword((string) null, "height-scale");
		PrototypeIndexKeyword = RT.keyword((string) null, "prototype-index");
		LightmapColorKeyword = RT.keyword((string) null, "lightmap-color");
		PositionKeyword = RT.keyword((string) null, "position");
		ColorKeyword = RT.keyword((string) null, "color");
	}

	public TreeInstanceFieldSetter(object PositionField, object PrototypeIndexField, object WidthScaleField, object LightmapColorField, object HeightScaleField, object ColorField)
	{
		this.PositionField = PositionField;
		this.PrototypeIndexField = PrototypeIndexField;
		this.WidthScaleField = WidthScaleField;
		this.LightmapColorField = LightmapColorField;
		this.HeightScaleField = HeightScaleField;
		this.ColorField = ColorField;
	}

	public override object invoke(object o, object k, object val)
	{
		// Bits 11 to 13 of the key's hash give a bucket from 0 to 7, and the key is then confirmed
		// by reference against that bucket's keyword. Buckets 3 and 7 have no case, so keys
		// landing there are ignored. A key that lands in another keyword's bucket also fails the
		// reference test and is ignored.
		switch ((Util.hash(k) >> 11) & 7)
		{
			case 0:
				// Values are stored unconverted, so each must already match the field's type for
				// SetValue to accept it.
				if (k == (object) WidthScaleKeyword)
				{
					((FieldInfo) WidthScaleField).SetValue(o, val);
				}
				break;

			case 1:
				if (k == (object) HeightScaleKeyword)
				{
					((FieldInfo) HeightScaleField).SetValue(o, val);
				}
				break;

			case 2:
				if (k == (object) PrototypeIndexKeyword)
				{
					((FieldInfo) PrototypeIndexField).SetValue(o, val);
				}
				break;

			case 4:
				if (k == (object) LightmapColorKeyword)
				{
					((FieldInfo) LightmapColorField).SetValue(o, val);
				}
				break;

			case 5:
				if (k == (object) PositionKeyword)
				{
					((FieldInfo) PositionField).SetValue(o, val);
				}
				break;

			case 6:
				if (k == (object) ColorKeyword)
				{
					((FieldInfo) ColorField).SetValue(o, val);
				}
				break;
		}
		// The same box is returned for every key, matched or not, so reduce-kv keeps accumulating
		// into one instance.
		return o;
	}

	public override bool HasArity(int arity)
	{
		if (arity != (int) 3)
		{
			return false;
		}
		return true;
	}
}
