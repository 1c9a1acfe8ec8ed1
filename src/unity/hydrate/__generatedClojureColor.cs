/*
 * Turns Clojure hydration specs into Unity values of Color, ScaleMode, HumanFingerBones and Plane.
 * A factory looks up the target type's public fields by reflection and passes those FieldInfo
 * handles to a one-argument hydrator. The hydrator returns an instance of the target type
 * unchanged, or builds a value from a vector of constructor arguments. For a map, it builds a
 * starting value from the arguments returned by unity.hydrate/constructor-vec and then folds the
 * whole map into that value with clojure.core/reduce-kv. The setters defined here write each
 * recognised entry into the boxed struct and return that same box, so later entries build on
 * earlier ones.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using clojure.lang;
using UnityEngine;

/// <summary>
/// Hydrator for Color specs. It holds the reflected r, a, b and g field handles that
/// ColorHydratorFactory supplies.
/// </summary>
[System.Serializable]
public class ColorHydrator : AFunction
{
	protected internal static Var InstanceCheckVar;
	protected internal static object ColorType;
	protected internal static Var VectorCheckVar;
	protected internal static Var CountVar;
	protected internal static object ZeroInt;
	protected internal static object ThreeInt;
	protected internal static Var NthVar;
	protected internal static object VecZeroLong;
	protected internal static object VecOneLong;
	protected internal static object VecTwoLong;
	protected internal static object VecFourInt;
	protected internal static object VecZeroLongAlt;
	protected internal static object VecOneLongAlt;
	protected internal static object VecTwoLongAlt;
	protected internal static object VecThreeLong;
	protected internal static Var MapCheckVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object MapZeroInt;
	protected internal static object MapThreeInt;
	protected internal static object MapZeroLong;
	protected internal static object MapOneLong;
	protected internal static object MapTwoLong;
	protected internal static object MapFourInt;
	protected internal static object MapZeroLongAlt;
	protected internal static object MapOneLongAlt;
	protected internal static object MapTwoLongAlt;
	protected internal static object MapThreeLong;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public object RField;
	public object AField;
	public object BField;
	public object GField;

	static ColorHydrator()
	{
		InstanceCheckVar = RT.var("clojure.core", "instance?");
		ColorType = typeof(Color);
		VectorCheckVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroInt = 0;
		ThreeInt = 3;
		NthVar = RT.var("clojure.core", "nth");
		VecZeroLong = 0L;
		VecOneLong = 1L;
		VecTwoLong = 2L;
		VecFourInt = 4;
		VecZeroLongAlt = 0L;
		VecOneLongAlt = 1L;
		VecTwoLongAlt = 2L;
		VecThreeLong = 3L;
		MapCheckVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		MapZeroInt = 0;
		MapThreeInt = 3;
		MapZeroLong = 0L;
		MapOneLong = 1L;
		MapTwoLong = 2L;
		MapFourInt = 4;
		MapZeroLongAlt = 0L;
		MapOneLongAlt = 1L;
		MapTwoLongAlt = 2L;
		MapThreeLong = 3L;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}
	
	/// <summary>
	/// Parameters come in the order red, alpha, blue, green. ColorHydratorFactory passes its fields
	/// in that same order, so any reordering must be made in both places.
	/// </summary>
	public ColorHydrator(object redField, object alphaField, object blueField, object greenField)
	{
		this.RField = redField;
		this.AField = alphaField;
		this.BField = blueField;
		this.GField = greenField;
	}
	
	/// <summary>
	/// Dispatch order matters: a Color passes through first, then vectors, then maps. For example,
	/// [0.5 0.5 0.5] yields an opaque grey, and {} yields default(Color), which is all four
	/// components zero.
	/// </summary>
	public override object invoke(object spec)
	{
		object result;
		if (spec is Color)
			result = spec;
		else if (RT.booleanCast(((IFn) VectorCheckVar.getRawRoot()).invoke(spec)))
		{
			// A vector is read positionally as constructor arguments. Only counts 0, 3 and 4 are
			// accepted. Three values leave alpha at Unity's default of 1, while four set it
			// explicitly.
			switch (RT.count(spec))
			{
				case 0:
					result = default(Color);
					break;
				case 3:
				{
					// RT.nth is given null as its not-found value, but the count check above
					// already guarantees that every index read here exists.
					object red = RT.nth(spec, RT.intCast(0L), (object) null);
					object green = RT.nth(spec, RT.intCast(1L), (object) null);
					object blue = RT.nth(spec, RT.intCast(2L), (object) null);
					// Each element is converted with RT.floatCast, so Clojure longs and doubles
					// both work. For example, [1 0 0] becomes Color(1f, 0f, 0f), which is opaque
					// red.
					result = new Color(RT.floatCast(red), RT.floatCast(green), RT.floatCast(blue));
					break;
				}
				case 4:
				{
					object red = RT.nth(spec, RT.intCast(0L), (object) null);
					object green = RT.nth(spec, RT.intCast(1L), (object) null);
					object blue = RT.nth(spec, RT.intCast(2L), (object) null);
					object alpha = RT.nth(spec, RT.intCast(3L), (object) null);
					result = new Color(RT.floatCast(red), RT.floatCast(green), RT.floatCast(blue), RT.floatCast(alpha));
					break;
				}
				default:
					throw new Exception("Unsupported constructor arity");
			}
		}
		else if (RT.booleanCast(((IFn) MapCheckVar.getRawRoot()).invoke(spec)))
		{
			// constructor-vec derives optional constructor arguments from the map. A nil or false
			// result falls through to default(Color) as the starting value.
			object ctorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(spec);
			object initial;
			if (RT.booleanCast(ctorArgs))
			{
				// These count cases mirror the vector branch, so the same arities are accepted
				// whether arguments arrive directly or through constructor-vec.
				switch (RT.count(ctorArgs))
				{
					case 0:
						initial = default(Color);
						break;
					case 3:
					{
						object red = RT.nth(ctorArgs, RT.intCast(0L), (object) null);
						object green = RT.nth(ctorArgs, RT.intCast(1L), (object) null);
						object blue = RT.nth(ctorArgs, RT.intCast(2L), (object) null);
						initial = new Color(RT.floatCast(red), RT.floatCast(green), RT.floatCast(blue));
						break;
					}
					case 4:
					{
						object red = RT.nth(ctorArgs, RT.intCast(0L), (object) null);
						object green = RT.nth(ctorArgs, RT.intCast(1L), (object) null);
						object blue = RT.nth(ctorArgs, RT.intCast(2L), (object) null);
						object alpha = RT.nth(ctorArgs, RT.intCast(3L), (object) null);
						initial = new Color(RT.floatCast(red), RT.floatCast(green), RT.floatCast(blue), RT.floatCast(alpha));
						break;
					}
					default:
						throw new Exception("Unsupported constructor arity");
				}
			}
			else
				initial = default(Color);
			// reduce-kv calls the writer with (accumulator, key, value) for every map entry,
			// starting from the initial Color. The writer receives the component fields in the
			// order blue, red, green, alpha, which differs from this class's constructor order.
			result = ((IFn) ReduceKvVar.getRawRoot()).invoke((object) new ColorComponentWriter(this.BField, this.RField, this.GField, this.AField), initial, spec);
		}
		else
		{
			// A keyword is always truthy under RT.booleanCast. Any spec that is not a Color, a
			// vector or a map therefore raises this exception.
			if (RT.booleanCast(ElseKeyword))
				throw new Exception("Unsupported hydration spec");
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Reports that this function takes exactly one argument, the spec.
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != 1)
			return false;
		return true;
	}
}

/// <summary>
/// Builds a ColorHydrator by reflecting Color's public component fields each time it is invoked
/// with no arguments.
/// </summary>
[System.Serializable]
public class ColorHydratorFactory : AFunction
{
	protected internal static Var IdentityVar;
	protected internal static object ColorType;

	static ColorHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		ColorType = typeof(Color);
	}
	
	public override object invoke()
	{
		// clojure.core/identity returns its argument unchanged, so each of these four lines simply
		// reflects on typeof(Color). Type.GetField finds only public fields with exactly the given
		// name.
		object local1 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(ColorType)).GetField("r");
		object local2 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(ColorType)).GetField("g");
		object local3 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(ColorType)).GetField("b");
		object local4 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(ColorType)).GetField("a");
		// The handles are passed as r, a, b, g to match ColorHydrator's (red, alpha, blue, green)
		// parameter order.
		return (object) new ColorHydrator(local1, local4, local3, local2);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
			return false;
		return true;
	}
}

/// <summary>
/// reduce-kv step function for ScaleMode maps. It writes only the value__ entry and returns the
/// accumulator for all other keys.
/// </summary>
[System.Serializable]
public class ScaleModeValueSetter : AFunction
{
	/// <summary>
	/// Keywords are interned, so the reference comparison in invoke works against this cached
	/// instance.
	/// </summary>
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static ScaleModeValueSetter()
	{
		ValueKeyword = RT.keyword((string) null, "value__");
	}
	
	public ScaleModeValueSetter(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// dest is a boxed enum value. FieldInfo.SetValue writes into that box, and returning the same
	/// object carries the change into the next reduce-kv step.
	/// </summary>
	public override object invoke(object dest, object attr, object val)
	{
		// Convert.ChangeType turns Clojure numbers into the field's own type before the write. For
		// example, the long 2 from {:value__ 2} becomes an Int32 for an int-backed enum, where a
		// raw Int64 would not match the field. A null value skips the conversion.
		if (attr == (object) ScaleModeValueSetter.ValueKeyword)
			((FieldInfo) this.ValueField).SetValue(dest, val == null ? null : Convert.ChangeType(val, ((FieldInfo) this.ValueField).FieldType));
		return dest;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 3)
			return false;
		return true;
	}
}

/// <summary>
/// Hydrator for ScaleMode specs. It follows the same dispatch as ColorHydrator, but the only
/// constructor arity is zero.
/// </summary>
[System.Serializable]
public class ScaleModeHydrator : AFunction
{
	protected internal static Var InstanceCheckVar;
	protected internal static object ScaleModeType;
	protected internal static Var VectorCheckVar;
	protected internal static Var CountVar;
	protected internal static object ZeroInt;
	protected internal static Var MapCheckVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroIntAlt;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public object ValueField;

	static ScaleModeHydrator()
	{
		InstanceCheckVar = RT.var("clojure.core", "instance?");
		ScaleModeType = typeof(ScaleMode);
		VectorCheckVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroInt = 0;
		MapCheckVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroIntAlt = 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}
	
	public ScaleModeHydrator(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// A ScaleMode passes through unchanged. [] and {} both yield default(ScaleMode), and {:value__
	/// n} sets the underlying number to n.
	/// </summary>
	public override object invoke(object spec)
	{
		object result;
		if (spec is ScaleMode)
			result = spec;
		else if (RT.booleanCast(((IFn) VectorCheckVar.getRawRoot()).invoke(spec)))
		{
			// Only an empty vector is accepted. Any element count above zero throws.
			switch (RT.count(spec))
			{
				case 0:
					result = default(ScaleMode);
					break;
				default:
					throw new Exception("Unsupported constructor arity");
			}
		}
		else if (RT.booleanCast(((IFn) MapCheckVar.getRawRoot()).invoke(spec)))
		{
			object ctorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(spec);
			object initial;
			// A nil or false result from constructor-vec, like an empty argument vector, starts
			// the fold from default(ScaleMode).
			if (RT.booleanCast(ctorArgs))
			{
				switch (RT.count(ctorArgs))
				{
					case 0:
						initial = default(ScaleMode);
						break;
					default:
						throw new Exception("Unsupported constructor arity");
				}
			}
			else
				initial = default(ScaleMode);
			// The whole spec map is folded in, so keys other than :value__ are passed to the
			// setter and ignored there.
			result = ((IFn) ReduceKvVar.getRawRoot()).invoke((object) new ScaleModeValueSetter(this.ValueField), initial, spec);
		}
		else
		{
			// The else keyword is always truthy, so unrecognised specs throw here rather than
			// yielding null.
			if (RT.booleanCast(ElseKeyword))
				throw new Exception("Unsupported hydration spec");
			result = null;
		}
		return result;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1)
			return false;
		return true;
	}
}

[System.Serializable]
public class ScaleModeHydratorFactory : AFunction
{
	protected internal static Var IdentityVar;
	protected internal static object ScaleModeType;

	static ScaleModeHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		ScaleModeType = typeof(ScaleMode);
	}
	
	/// <summary>
	/// Reflects the enum's value__ field, which holds its underlying number, and wraps it in a new
	/// hydrator.
	/// </summary>
	public override object invoke()
	{
		object local = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(ScaleModeType)).GetField("value__");
		return (object) new ScaleModeHydrator(local);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
			return false;
		return true;
	}
}

/// <summary>
/// Same keyword-matching setter as ScaleModeValueSetter, applied to HumanFingerBones.
/// </summary>
[System.Serializable]
public class HumanFingerBonesValueSetter : AFunction
{
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static HumanFingerBonesValueSetter()
	{
		ValueKeyword = RT.keyword((string) null, "value__");
	}
	
	public HumanFingerBonesValueSetter(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Returns dest for every key so reduce-kv keeps threading the same boxed value through the
	/// fold.
	/// </summary>
	public override object invoke(object dest, object attr, object val)
	{
		// The incoming value is converted to the value__ field's type before writing. Otherwise a
		// Clojure long could not be stored into a narrower underlying field.
		if (attr == (object) HumanFingerBonesValueSetter.ValueKeyword)
			((FieldInfo) this.ValueField).SetValue(dest, val == null ? null : Convert.ChangeType(val, ((FieldInfo) this.ValueField).FieldType));
		return dest;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 3)
			return false;
		return true;
	}
}

/// <summary>
/// Hydrator for HumanFingerBones specs. It accepts only an empty argument list and otherwise builds
/// the value from a map's :value__ entry.
/// </summary>
[System.Serializable]
public class HumanFingerBonesHydrator : AFunction
{
	protected internal static Var InstanceCheckVar;
	protected internal static object HumanFingerBonesType;
	protected internal static Var VectorCheckVar;
	protected internal static Var CountVar;
	protected internal static object ZeroInt;
	protected internal static Var MapCheckVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroIntAlt;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public object ValueField;

	static HumanFingerBonesHydrator()
	{
		InstanceCheckVar = RT.var("clojure.core", "instance?");
		HumanFingerBonesType = typeof(HumanFingerBones);
		VectorCheckVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroInt = 0;
		MapCheckVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroIntAlt = 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}
	
	public HumanFingerBonesHydrator(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The pass-through case comes first, so an existing HumanFingerBones is returned as the same
	/// object.
	/// </summary>
	public override object invoke(object spec)
	{
		object result;
		if (spec is HumanFingerBones)
			result = spec;
		else if (RT.booleanCast(((IFn) VectorCheckVar.getRawRoot()).invoke(spec)))
		{
			// A non-empty vector has no matching constructor and throws.
			switch (RT.count(spec))
			{
				case 0:
					result = default(HumanFingerBones);
					break;
				default:
					throw new Exception("Unsupported constructor arity");
			}
		}
		else if (RT.booleanCast(((IFn) MapCheckVar.getRawRoot()).invoke(spec)))
		{
			// constructor-vec may return nil or false, in which case the fold starts from
			// default(HumanFingerBones).
			object ctorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(spec);
			object initial;
			if (RT.booleanCast(ctorArgs))
			{
				switch (RT.count(ctorArgs))
				{
					case 0:
						initial = default(HumanFingerBones);
						break;
					default:
						throw new Exception("Unsupported constructor arity");
				}
			}
			else
				initial = default(HumanFingerBones);
			// Each reduce-kv step gets the boxed value returned by the previous one. With
			// {:value__ 1}, that box ends up holding the underlying number 1.
			result = ((IFn) ReduceKvVar.getRawRoot()).invoke((object) new HumanFingerBonesValueSetter(this.ValueField), initial, spec);
		}
		else
		{
			// A truthy keyword guard means non-vector, non-map specs always raise an exception.
			if (RT.booleanCast(ElseKeyword))
				throw new Exception("Unsupported hydration spec");
			result = null;
		}
		return result;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1)
			return false;
		return true;
	}
}

/// <summary>
/// Produces HumanFingerBonesHydrator instances bound to the enum's reflected value__ field.
/// </summary>
[System.Serializable]
public class HumanFingerBonesHydratorFactory : AFunction
{
	protected internal static Var IdentityVar;
	protected internal static object HumanFingerBonesType;

	static HumanFingerBonesHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		HumanFingerBonesType = typeof(HumanFingerBones);
	}
	
	public override object invoke()
	{
		// GetField returns the public instance field named value__ on typeof(HumanFingerBones).
		object local = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(HumanFingerBonesType)).GetField("value__");
		return (object) new HumanFingerBonesHydrator(local);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
			return false;
		return true;
	}
}

/// <summary>
/// reduce-kv step function for Plane maps. It recognises :distance and :normal and ignores every
/// other key.
/// </summary>
[System.Serializable]
public class PlaneFieldSetter : AFunction
{
	protected internal static Keyword DistanceKeyword;
	protected internal static Keyword NormalKeyword;
	public object DistanceField;
	public object NormalField;

	static PlaneFieldSetter()
	{
		DistanceKeyword = RT.keyword((string) null, "distance");
		NormalKeyword = RT.keyword((string) null, "normal");
	}
	
	public PlaneFieldSetter(object distanceField, object normalField)
	{
		this.DistanceField = distanceField;
		this.NormalField = normalField;
	}

	/// <summary>
	/// Unlike the enum setters, the value is written without conversion. Each value must already
	/// have the field's exact type, or FieldInfo.SetValue throws.
	/// </summary>
	public override object invoke(object dest, object attr, object val)
	{
		// The keyword checks are mutually exclusive, so at most one field is written per map
		// entry.
		if (attr == (object) PlaneFieldSetter.DistanceKeyword)
			((FieldInfo) this.DistanceField).SetValue(dest, val);
		else if (attr == (object) PlaneFieldSetter.NormalKeyword)
			((FieldInfo) this.NormalField).SetValue(dest, val);
		return dest;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 3)
			return false;
		return true;
	}
}

/// <summary>
/// Hydrator for Plane specs. It supports constructor arities 0, 2 and 3, and writes :distance and
/// :normal from map entries.
/// </summary>
[System.Serializable]
public class PlaneHydrator : AFunction
{
	protected internal static Var InstanceCheckVar;
	protected internal static object PlaneType;
	protected internal static Var VectorCheckVar;
	protected internal static Var CountVar;
	protected internal static object ZeroInt;
	protected internal static object TwoInt;
	protected internal static Var NthVar;
	protected internal static object ZeroLong;
	protected internal static object OneLong;
	protected internal static object ThreeInt;
	protected internal static object ZeroLongAlt;
	protected internal static object OneLongAlt;
	protected internal static object TwoLong;
	protected internal static Var MapCheckVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object MapZeroInt;
	protected internal static object MapTwoInt;
	protected internal static object MapZeroLong;
	protected internal static object MapOneLong;
	protected internal static object MapThreeInt;
	protected internal static object MapZeroLongAlt;
	protected internal static object MapOneLongAlt;
	protected internal static object MapTwoLong;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public object DistanceField;
	public object NormalField;

	static PlaneHydrator()
	{
		InstanceCheckVar = RT.var("clojure.core", "instance?");
		PlaneType = typeof(Plane);
		VectorCheckVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroInt = 0;
		TwoInt = 2;
		NthVar = RT.var("clojure.core", "nth");
		ZeroLong = 0L;
		OneLong = 1L;
		ThreeInt = 3;
		ZeroLongAlt = 0L;
		OneLongAlt = 1L;
		TwoLong = 2L;
		MapCheckVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		MapZeroInt = 0;
		MapTwoInt = 2;
		MapZeroLong = 0L;
		MapOneLong = 1L;
		MapThreeInt = 3;
		MapZeroLongAlt = 0L;
		MapOneLongAlt = 1L;
		MapTwoLong = 2L;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword((string) null, "else");
	}
	
	public PlaneHydrator(object distanceField, object normalField)
	{
		this.DistanceField = distanceField;
		this.NormalField = normalField;
	}

	/// <summary>
	/// Tries a Plane first, then vectors of constructor arguments, then maps folded through
	/// PlaneFieldSetter.
	/// </summary>
	public override object invoke(object spec)
	{
		object result;
		if (spec is Plane)
			result = spec;
		else if (RT.booleanCast(((IFn) VectorCheckVar.getRawRoot()).invoke(spec)))
		{
			// Vector counts 0, 2 and 3 are handled. Count 2 goes through a dynamic call site
			// because its constructor depends on the argument types.
			switch (RT.count(spec))
			{
				case 0:
					result = default(Plane);
					break;
				case 2:
				{
					object first = RT.nth(spec, RT.intCast(0L), (object) null);
					object second = RT.nth(spec, RT.intCast(1L), (object) null);
					// The two-argument constructor is resolved at runtime from the actual runtime
					// types of first and second.
					result = CreateFromVectorArgs(typeof(Plane), first, second);
					break;
				}
				case 3:
				{
					object a = RT.nth(spec, RT.intCast(0L), (object) null);
					object b = RT.nth(spec, RT.intCast(1L), (object) null);
					object c = RT.nth(spec, RT.intCast(2L), (object) null);
					// Three arguments are unboxed directly as Vector3 points. Any element that is
					// not a boxed Vector3 fails the cast with InvalidCastException.
					result = new Plane((Vector3) a, (Vector3) b, (Vector3) c);
					break;
				}
				default:
					throw new Exception("Unsupported constructor arity");
			}
		}
		else if (RT.booleanCast(((IFn) MapCheckVar.getRawRoot()).invoke(spec)))
		{
			object ctorArgs = ((IFn) ConstructorVecVar.getRawRoot()).invoke(spec);
			object initial;
			// A nil or false result from constructor-vec means no arguments, so the starting value
			// is default(Plane).
			if (RT.booleanCast(ctorArgs))
			{
				switch (RT.count(ctorArgs))
				{
					case 0:
						initial = default(Plane);
						break;
					case 2:
					{
						object first = RT.nth(ctorArgs, RT.intCast(0L), (object) null);
						object second = RT.nth(ctorArgs, RT.intCast(1L), (object) null);
						// The map branch uses its own call site, so its cached binding is
						// independent of the vector branch's binding.
						initial = CreateFromMapArgs(typeof(Plane), first, second);
						break;
					}
					case 3:
					{
						object a = RT.nth(ctorArgs, RT.intCast(0L), (object) null);
						object b = RT.nth(ctorArgs, RT.intCast(1L), (object) null);
						object c = RT.nth(ctorArgs, RT.intCast(2L), (object) null);
						initial = new Plane((Vector3) a, (Vector3) b, (Vector3) c);
						break;
					}
					default:
						throw new Exception("Unsupported constructor arity");
				}
			}
			else
				initial = default(Plane);
			// The fold writes :distance and :normal onto the Plane built from the constructor
			// arguments. Map entries are applied after construction, so they override the
			// constructed fields.
			result = ((IFn) ReduceKvVar.getRawRoot()).invoke((object) new PlaneFieldSetter(this.DistanceField, this.NormalField), initial, spec);
		}
		else
		{
			if (RT.booleanCast(ElseKeyword))
				throw new Exception("Unsupported hydration spec");
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Invokes a Clojure create-instance binder with the target type and two arguments, then
	/// unboxes the result as a Plane.
	/// </summary>
	public static Plane CreateFromVectorArgs(Type type, object first, object second)
	{
		// The site is passed back as the first argument to its own Target delegate, as the DLR
		// requires, so the binder can cache rules on that site.
		CallSite<Func<CallSite, Type, object, object, object>> site = PlaneInteropSites.PlaneCtorSiteOne;
		return (Plane) site.Target(site, type, first, second);
	}

	public static Plane CreateFromMapArgs(Type type, object first, object second)
	{
		CallSite<Func<CallSite, Type, object, object, object>> site = PlaneInteropSites.PlaneCtorSiteTwo;
		return (Plane) site.Target(site, type, first, second);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1)
			return false;
		return true;
	}
}

/// <summary>
/// Holds the DLR call sites used by PlaneHydrator's two-argument constructor calls. They are built
/// once in the static constructor.
/// </summary>
public class PlaneInteropSites
{
	public static CallSite<Func<CallSite, Type, object, object, object>> PlaneCtorSiteOne;
	public static CallSite<Func<CallSite, Type, object, object, object>> PlaneCtorSiteTwo;

	static PlaneInteropSites()
	{
		// Each site is bound for two constructor arguments in the default Clojure context, so both
		// sites must be invoked with exactly two argument values.
		PlaneCtorSiteOne = CallSite<Func<CallSite, Type, object, object, object>>.Create((CallSiteBinder) clojure.lang.Runtime.Binding.ClojureCreateInstanceBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, 2));
		PlaneCtorSiteTwo = CallSite<Func<CallSite, Type, object, object, object>>.Create((CallSiteBinder) clojure.lang.Runtime.Binding.ClojureCreateInstanceBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, 2));
	}
}

[System.Serializable]
public class PlaneHydratorFactory : AFunction
{
	protected internal static Var IdentityVar;
	protected internal static object PlaneType;

	static PlaneHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		PlaneType = typeof(Plane);
	}
	
	/// <summary>
	/// identity returns typeof(Plane) unchanged, and GetField looks up the public fields named
	/// normal and distance.
	/// </summary>
	public override object invoke()
	{
		object local1 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(PlaneType)).GetField("normal");
		object local2 = ((Type) ((IFn) IdentityVar.getRawRoot()).invoke(PlaneType)).GetField("distance");
		// The handles are passed distance first, then normal, matching PlaneHydrator's
		// (distanceField, normalField) parameters.
		return (object) new PlaneHydrator(local2, local1);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
			return false;
		return true;
	}
}

/// <summary>
/// reduce-kv step function for JointProjectionMode maps. It updates only the value__ field.
/// </summary>
[System.Serializable]
public class JointProjectionModeValueSetter : AFunction
{
	protected internal static Keyword ValueKeyword;
	public object ValueField;

	static JointProjectionModeValueSetter()
	{
		ValueKeyword = RT.keyword((string) null, "value__");
	}
	
	public JointProjectionModeValueSetter(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Returns dest unchanged for any key other than :value__, so the fold keeps its accumulator.
	/// </summary>
	public override object invoke(object dest, object attr, object val)
	{
		// The value is converted to the field's type so a Clojure long can be stored into the
		// enum's underlying field. A null value is written without conversion.
		if (attr == (object) JointProjectionModeValueSetter.ValueKeyword)
			((FieldInfo) this.ValueField).SetValue(dest, val == null ? null : Convert.ChangeType(val, ((FieldInfo) this.ValueField).FieldType));
		return dest;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 3)
			return false;
		return true;
	}
}
