/*
 * Reduce-kv step that copies the values of :center, :min, :max, :extents and :size map entries
 * into the matching reflected fields of a boxed UnityEngine.Bounds. Its FieldInfo handles come
 * from BoundsHydrator, which gets them from BoundsHydratorFactory.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class BoundsFieldSetter : AFunction
{
	protected static internal readonly Keyword CenterKeyword;
	protected static internal readonly Keyword MinKeyword;
	protected static internal readonly Keyword MaxKeyword;
	protected static internal readonly Keyword ExtentsKeyword;
	protected static internal readonly Keyword SizeKeyword;
	/// <summary>
	/// FieldInfo handles stored as object and cast when used; each one is touched only when its
	/// keyword appears in the map.
	/// </summary>
	public object CenterField;
	public object SizeField;
	public object MinField;
	public object ExtentsField;
	public object MaxField;
	static BoundsFieldSetter()
	{
		CenterKeyword = RT.keyword((string) null, "center");
		MinKeyword = RT.keyword((string) null, "min");
		MaxKeyword = RT.keyword((string) null, "max");
		ExtentsKeyword = RT.keyword((string) null, "extents");
		SizeKeyword = RT.keyword((string) null, "size");
	}

	public BoundsFieldSetter(object CenterField, object SizeField, object MinField, object ExtentsField, object MaxField)
	{
		this.CenterField = CenterField;
		this.SizeField = SizeField;
		this.MinField = MinField;
		this.ExtentsField = ExtentsField;
		this.MaxField = MaxField;
	}

	public override object invoke(object o, object k, object val)
	{
		// Keys are compared by reference, which works because keywords are interned. Any other
		// key, such as one that held constructor arguments, is skipped. Values reach SetValue
		// unconverted, so each must already be of the field's type.
		if (k == (object) CenterKeyword)
		{
			((FieldInfo) CenterField).SetValue(o, val);
		}
		else if (k == (object) MinKeyword)
		{
			((FieldInfo) MinField).SetValue(o, val);
		}
		else if (k == (object) MaxKeyword)
		{
			((FieldInfo) MaxField).SetValue(o, val);
		}
		else if (k == (object) ExtentsKeyword)
		{
			((FieldInfo) ExtentsField).SetValue(o, val);
		}
		else if (k == (object) SizeKeyword)
		{
			((FieldInfo) SizeField).SetValue(o, val);
		}
		// The box returned here becomes the accumulator for the next entry.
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
