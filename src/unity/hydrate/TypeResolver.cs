/*
 * Copies entries of a Clojure map onto fields of a boxed enum or struct value through reflection.
 * Each target type gets up to three cooperating functions. A factory's zero-argument invoke looks
 * up the FieldInfo objects by name and hands them to a new reducer. The reducer's two-argument
 * invoke runs clojure.core/reduce-kv over the map with a fresh set step, using the target as the
 * starting accumulator. The set step writes at most one field per entry and returns the same
 * target, so every write lands on one object; keys that match no keyword are skipped.
 */
using System;
using System.Reflection;
using UnityEngine;
using clojure.lang;

/// <summary>
/// Three-argument step for reduce-kv that writes the value__ field, the instance field .NET gives
/// every enum to hold its underlying number.
/// </summary>
[Serializable]
public class TerrainChangedFlagsSetStep : AFunction {
	/// <summary>
	/// Keywords are interned, so the reference comparison in invoke is enough to recognise
	/// :value__.
	/// </summary>
	protected internal static Keyword ValueKeyword;

	/// <summary>
	/// Held as object and cast back to FieldInfo on every write; it is supplied by the reducer that
	/// creates this step.
	/// </summary>
	public object ValueField;

	/// <summary>
	/// Runs once before first use, so every instance compares against the same keyword object.
	/// </summary>
	static TerrainChangedFlagsSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public TerrainChangedFlagsSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// reduce-kv calls this with the accumulator, a map key and its value, and the result becomes
	/// the next accumulator.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		// The hash switch only narrows the candidates. A key whose hash equals the constant must
		// still pass the identity test below, and any other key falls through and leaves target as
		// it was.
		switch (Util.hash(key))
		{
		case 847938644:
		{
			// Convert.ChangeType turns the map value into the field's own type, for example a
			// boxed Int64 5 into Int32 5 when that is value__'s type. A value outside that type's
			// range throws OverflowException, while null skips conversion and goes to SetValue as
			// is.
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		// Returning target rather than a new object keeps the write visible, because
		// FieldInfo.SetValue on a boxed value changes that box in place.
		return target;
	}

	/// <summary>
	/// Only the three-argument form that reduce-kv uses is reported as supported.
	/// </summary>
	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Applies a whole map to one target by delegating the iteration to clojure.core/reduce-kv.
/// </summary>
[Serializable]
public class TerrainChangedFlagsReducer : AFunction {
	/// <summary>
	/// The var's root is read on each invoke, not captured when the class loads.
	/// </summary>
	protected internal static Var ReduceKvVar;

	/// <summary>
	/// Passed unchanged into every set step this reducer builds.
	/// </summary>
	public object ValueField;

	static TerrainChangedFlagsReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public TerrainChangedFlagsReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// With target as the initial accumulator, an empty map returns target untouched. With
	/// {:value__ 4}, the step writes 4 and reduce-kv hands back that same target. Each call builds
	/// a new set step carrying this reducer's FieldInfo.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new TerrainChangedFlagsSetStep(ValueField), target, values);
	}

	/// <summary>
	/// The reducer is called with exactly two arguments, the target and the map.
	/// </summary>
	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Zero-argument entry point that resolves the value__ FieldInfo for TerrainChangedFlags and
/// returns a ready reducer.
/// </summary>
[Serializable]
public class TerrainChangedFlagsReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	/// <summary>
	/// Typed as object, so invoke casts it to Type before reflecting on it.
	/// </summary>
	protected internal static object EnumType;

	static TerrainChangedFlagsReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(TerrainChangedFlags);
	}

	public TerrainChangedFlagsReducerFactory()
	{
	}

	/// <summary>
	/// clojure.core/identity returns the type unchanged. GetField(string) searches public fields
	/// only, and it gives null when the name is absent.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new TerrainChangedFlagsReducer(valueField);
	}

	/// <summary>
	/// Zero arity is the only form this factory supports.
	/// </summary>
	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Same value__ writer as the other enum steps. Its FieldInfo comes from
/// CompareFunctionReducerFactory, so the target is a boxed UnityEngine.Rendering.CompareFunction.
/// </summary>
[Serializable]
public class CompareFunctionSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static CompareFunctionSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public CompareFunctionSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Keys other than :value__ are ignored rather than rejected, so extra keys in the map cause no
	/// error.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for CompareFunction targets. It carries the one FieldInfo its factory found.
/// </summary>
[Serializable]
public class CompareFunctionReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static CompareFunctionReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public CompareFunctionReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// One reduce-kv pass per call. The result is the target object itself, not a copy.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CompareFunctionSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the CompareFunction reducer. The enum type is fixed once in the static constructor.
/// </summary>
[Serializable]
public class CompareFunctionReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static CompareFunctionReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(UnityEngine.Rendering.CompareFunction);
	}

	public CompareFunctionReducerFactory()
	{
	}

	/// <summary>
	/// Nothing is cached between calls, so each invoke repeats the reflection lookup and returns a
	/// new reducer.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new CompareFunctionReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for ProceduralPropertyType targets. It writes value__ only when the key is the interned
/// :value__ keyword.
/// </summary>
[Serializable]
public class ProceduralPropertyTypeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static ProceduralPropertyTypeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public ProceduralPropertyTypeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// A null FieldInfo survives the casts, but reading FieldType or calling SetValue on it then
	/// throws NullReferenceException. That happens only when a :value__ key is actually present.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for ProceduralPropertyType. The FieldInfo captured here is shared by every step it
/// creates.
/// </summary>
[Serializable]
public class ProceduralPropertyTypeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static ProceduralPropertyTypeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public ProceduralPropertyTypeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The map's own iteration order decides the order of writes. Since a map holds each key once,
	/// value__ is written at most once per call.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ProceduralPropertyTypeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the ProceduralPropertyType reducer. It must be invoked before any reducer exists.
/// </summary>
[Serializable]
public class ProceduralPropertyTypeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static ProceduralPropertyTypeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(ProceduralPropertyType);
	}

	public ProceduralPropertyTypeReducerFactory()
	{
	}

	/// <summary>
	/// The FieldInfo is looked up fresh here and passed straight to the reducer constructor.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new ProceduralPropertyTypeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for RotationDriveMode targets. Its logic is the same as the other value__ steps.
/// </summary>
[Serializable]
public class RotationDriveModeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static RotationDriveModeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public RotationDriveModeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// A null value is not converted, and FieldInfo.SetValue receives null directly.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for RotationDriveMode. It runs reduce-kv with a fresh RotationDriveModeSetStep.
/// </summary>
[Serializable]
public class RotationDriveModeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static RotationDriveModeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public RotationDriveModeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Whatever reduce-kv returns is passed through unchanged, which here is the target.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new RotationDriveModeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the RotationDriveMode reducer. It is built from typeof(RotationDriveMode) at class
/// load.
/// </summary>
[Serializable]
public class RotationDriveModeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static RotationDriveModeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(RotationDriveMode);
	}

	public RotationDriveModeReducerFactory()
	{
	}

	/// <summary>
	/// If the type had no public value__ field, the reducer would still be built, and the failure
	/// would only appear during a later write.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new RotationDriveModeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Four-field setter for ClothSkinningCoefficient, a struct rather than an enum. Each keyword here
/// maps to its own named field.
/// </summary>
[Serializable]
public class ClothSkinningCoefficientSetStep : AFunction {
	/// <summary>
	/// Four interned keywords, one per map key, created once in the static constructor.
	/// </summary>
	protected internal static Keyword MaxDistanceBiasKeyword;

	protected internal static Keyword CollisionSphereRadiusKeyword;

	protected internal static Keyword CollisionSphereDistanceKeyword;

	protected internal static Keyword MaxDistanceKeyword;

	/// <summary>
	/// One FieldInfo per keyword, set by the constructor from the reducer's values.
	/// </summary>
	public object MaxDistanceBiasField;

	public object CollisionSphereRadiusField;

	public object CollisionSphereDistanceField;

	public object MaxDistanceField;

	static ClothSkinningCoefficientSetStep()
	{
		MaxDistanceBiasKeyword = RT.keyword(null, "max-distance-bias");
		CollisionSphereRadiusKeyword = RT.keyword(null, "collision-sphere-radius");
		CollisionSphereDistanceKeyword = RT.keyword(null, "collision-sphere-distance");
		MaxDistanceKeyword = RT.keyword(null, "max-distance");
	}

	/// <summary>
	/// Parameter order must match the reducer's call, or values would land in the wrong fields.
	/// </summary>
	public ClothSkinningCoefficientSetStep(object maxDistanceBiasField, object collisionSphereRadiusField, object collisionSphereDistanceField, object maxDistanceField)
	{
		this.MaxDistanceBiasField = maxDistanceBiasField;
		this.CollisionSphereRadiusField = collisionSphereRadiusField;
		this.CollisionSphereDistanceField = collisionSphereDistanceField;
		this.MaxDistanceField = maxDistanceField;
	}

	/// <summary>
	/// Unlike the enum steps, this method writes values without Convert.ChangeType, so each must
	/// already fit the field's type. FieldInfo.SetValue throws ArgumentException otherwise.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		// Bits 28 and 29 of the key's hash pick one of four buckets, and each bucket is checked
		// against a single keyword. A hash of 0x20000000 gives 2 and tests only
		// :collision-sphere-distance. A hash of -1 shifts arithmetically, but the mask still
		// yields 3. A key that lands in a bucket whose keyword differs is skipped.
		switch ((Util.hash(key) >> 28 & 3) - 0)
		{
		case 0:
		{
			if (key == MaxDistanceBiasKeyword)
			{
				((FieldInfo)MaxDistanceBiasField).SetValue(target, value);
			}
			break;
		}
		case 1:
		{
			if (key == CollisionSphereRadiusKeyword)
			{
				((FieldInfo)CollisionSphereRadiusField).SetValue(target, value);
			}
			break;
		}
		case 2:
		{
			if (key == CollisionSphereDistanceKeyword)
			{
				((FieldInfo)CollisionSphereDistanceField).SetValue(target, value);
			}
			break;
		}
		case 3:
		{
			if (key == MaxDistanceKeyword)
			{
				((FieldInfo)MaxDistanceField).SetValue(target, value);
			}
			break;
		}
		}
		// The same boxed struct is returned for reduce-kv to pass to the next entry.
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for ClothSkinningCoefficient. It holds the four FieldInfo objects and forwards them in
/// constructor order.
/// </summary>
[Serializable]
public class ClothSkinningCoefficientReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object MaxDistanceBiasField;

	public object CollisionSphereRadiusField;

	public object CollisionSphereDistanceField;

	public object MaxDistanceField;

	static ClothSkinningCoefficientReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public ClothSkinningCoefficientReducer(object maxDistanceBiasField, object collisionSphereRadiusField, object collisionSphereDistanceField, object maxDistanceField)
	{
		this.MaxDistanceBiasField = maxDistanceBiasField;
		this.CollisionSphereRadiusField = collisionSphereRadiusField;
		this.CollisionSphereDistanceField = collisionSphereDistanceField;
		this.MaxDistanceField = maxDistanceField;
	}

	/// <summary>
	/// A map naming only some of the four keys writes just those fields and leaves the rest as the
	/// target already had them.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ClothSkinningCoefficientSetStep(MaxDistanceBiasField, CollisionSphereRadiusField, CollisionSphereDistanceField, MaxDistanceField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory that resolves the four ClothSkinningCoefficient fields by their .NET names.
/// </summary>
[Serializable]
public class ClothSkinningCoefficientReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static ClothSkinningCoefficientReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(ClothSkinningCoefficient);
	}

	public ClothSkinningCoefficientReducerFactory()
	{
	}

	/// <summary>
	/// The lookups use camel-case field names, not the hyphenated keyword spellings. They run in a
	/// different order from the constructor, so the arguments are reordered, with maxDistance
	/// passed last.
	/// </summary>
	public override object invoke()
	{
		object maxDistanceField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("maxDistance");
		object maxDistanceBiasField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("maxDistanceBias");
		object collisionSphereRadiusField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("collisionSphereRadius");
		object collisionSphereDistanceField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("collisionSphereDistance");
		return new ClothSkinningCoefficientReducer(maxDistanceBiasField, collisionSphereRadiusField, collisionSphereDistanceField, maxDistanceField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for PlayMode targets. It writes value__ after converting the value to the field's type.
/// </summary>
[Serializable]
public class PlayModeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static PlayModeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public PlayModeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Only the key :value__ has an effect, and every other key returns target unchanged.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for PlayMode. It builds one PlayModeSetStep per call.
/// </summary>
[Serializable]
public class PlayModeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static PlayModeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public PlayModeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The target is both the initial accumulator and the final result.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new PlayModeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the PlayMode reducer.
/// </summary>
[Serializable]
public class PlayModeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static PlayModeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(PlayMode);
	}

	public PlayModeReducerFactory()
	{
	}

	/// <summary>
	/// This method reflects on the enum type each time it is called and returns a new
	/// PlayModeReducer.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new PlayModeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for UnityEngine.Rendering.CullMode targets.
/// </summary>
[Serializable]
public class CullModeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static CullModeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public CullModeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The hash check happens first and the identity check second. Both must pass before the field
	/// is written.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for CullMode. Each call runs one reduce-kv pass.
/// </summary>
[Serializable]
public class CullModeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static CullModeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public CullModeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// A fresh step is used per call, and the step holds no state beyond the FieldInfo.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CullModeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the CullMode reducer.
/// </summary>
[Serializable]
public class CullModeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static CullModeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(UnityEngine.Rendering.CullMode);
	}

	public CullModeReducerFactory()
	{
	}

	/// <summary>
	/// The Type cast succeeds because identity returns the stored typeof result unchanged.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new CullModeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for UnityEngine.Rendering.BlendMode targets.
/// </summary>
[Serializable]
public class BlendModeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static BlendModeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public BlendModeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Conversion uses the field's declared type, so a Double 1.0 would also be changed to that
	/// integral type.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for BlendMode.
/// </summary>
[Serializable]
public class BlendModeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static BlendModeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public BlendModeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The map is read but never modified. Only target changes.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new BlendModeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the BlendMode reducer.
/// </summary>
[Serializable]
public class BlendModeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static BlendModeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(UnityEngine.Rendering.BlendMode);
	}

	public BlendModeReducerFactory()
	{
	}

	/// <summary>
	/// The value__ FieldInfo found here is handed on through the reducer to every set step it
	/// creates.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new BlendModeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for SendMessageOptions targets.
/// </summary>
[Serializable]
public class SendMessageOptionsSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static SendMessageOptionsSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public SendMessageOptionsSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// A value__ write happens at most once per map, since the map can hold the :value__ key only
	/// once.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for SendMessageOptions.
/// </summary>
[Serializable]
public class SendMessageOptionsReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static SendMessageOptionsReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public SendMessageOptionsReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// This method returns the target after reduce-kv has visited every entry.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new SendMessageOptionsSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the SendMessageOptions reducer.
/// </summary>
[Serializable]
public class SendMessageOptionsReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static SendMessageOptionsReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(SendMessageOptions);
	}

	public SendMessageOptionsReducerFactory()
	{
	}

	/// <summary>
	/// A new reducer is built on each call. Reducers share no state with one another.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new SendMessageOptionsReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for PrimitiveType targets.
/// </summary>
[Serializable]
public class PrimitiveTypeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static PrimitiveTypeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public PrimitiveTypeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// If ChangeType cannot convert the value, for example a string that is not a number, it
	/// throws. The exception leaves this method, and reduce-kv does not finish the remaining
	/// entries.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for PrimitiveType.
/// </summary>
[Serializable]
public class PrimitiveTypeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static PrimitiveTypeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public PrimitiveTypeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// Like the other reducers, this method threads one target through every entry of the map.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new PrimitiveTypeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the PrimitiveType reducer.
/// </summary>
[Serializable]
public class PrimitiveTypeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static PrimitiveTypeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(PrimitiveType);
	}

	public PrimitiveTypeReducerFactory()
	{
	}

	/// <summary>
	/// The reflection lookup is by the exact name value__, which is case-sensitive.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new PrimitiveTypeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for FullScreenMovieControlMode targets.
/// </summary>
[Serializable]
public class FullScreenMovieControlModeSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static FullScreenMovieControlModeSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public FullScreenMovieControlModeSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The effect is a single reflective write, or nothing when the key differs.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for FullScreenMovieControlMode.
/// </summary>
[Serializable]
public class FullScreenMovieControlModeReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static FullScreenMovieControlModeReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public FullScreenMovieControlModeReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// This method delegates straight to the reduce-kv root binding with a new step.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new FullScreenMovieControlModeSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the FullScreenMovieControlMode reducer.
/// </summary>
[Serializable]
public class FullScreenMovieControlModeReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static FullScreenMovieControlModeReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(FullScreenMovieControlMode);
	}

	public FullScreenMovieControlModeReducerFactory()
	{
	}

	/// <summary>
	/// The returned reducer is ready to use and takes a target and a map.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new FullScreenMovieControlModeReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Two-field setter for ReferenceData. It writes the cachedPtr and instanceID fields from the
/// :cached-ptr and :instance-id keys.
/// </summary>
[Serializable]
public class ReferenceDataSetStep : AFunction {
	protected internal static Keyword CachedPtrKeyword;

	protected internal static Keyword InstanceIdKeyword;

	public object CachedPtrField;

	public object InstanceIdField;

	static ReferenceDataSetStep()
	{
		CachedPtrKeyword = RT.keyword(null, "cached-ptr");
		InstanceIdKeyword = RT.keyword(null, "instance-id");
	}

	public ReferenceDataSetStep(object cachedPtrField, object instanceIdField)
	{
		this.CachedPtrField = cachedPtrField;
		this.InstanceIdField = instanceIdField;
	}

	/// <summary>
	/// Values are stored without conversion, so an :instance-id value must already be exactly the
	/// field's type.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		// Only the lowest hash bit decides the bucket. Even hashes test :cached-ptr and odd ones
		// test :instance-id, so a hash of 6 gives 0 and 7 gives 1. A key in the wrong bucket fails
		// the identity test.
		switch ((Util.hash(key) >> 0 & 1) - 0)
		{
		case 0:
		{
			if (key == CachedPtrKeyword)
			{
				((FieldInfo)CachedPtrField).SetValue(target, value);
			}
			break;
		}
		case 1:
		{
			if (key == InstanceIdKeyword)
			{
				((FieldInfo)InstanceIdField).SetValue(target, value);
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for ReferenceData. It carries both FieldInfo objects into every step it creates.
/// </summary>
[Serializable]
public class ReferenceDataReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object CachedPtrField;

	public object InstanceIdField;

	static ReferenceDataReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public ReferenceDataReducer(object cachedPtrField, object instanceIdField)
	{
		this.CachedPtrField = cachedPtrField;
		this.InstanceIdField = instanceIdField;
	}

	/// <summary>
	/// Fields whose keys are absent from the map keep the target's existing values.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ReferenceDataSetStep(CachedPtrField, InstanceIdField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the ReferenceData reducer.
/// </summary>
[Serializable]
public class ReferenceDataReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static ReferenceDataReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(ReferenceData);
	}

	public ReferenceDataReducerFactory()
	{
	}

	/// <summary>
	/// Lookups use the .NET names instanceID and cachedPtr. The constructor takes cachedPtr first,
	/// so the results are passed in the reverse of their lookup order.
	/// </summary>
	public override object invoke()
	{
		object instanceIdField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("instanceID");
		object cachedPtrField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("cachedPtr");
		return new ReferenceDataReducer(cachedPtrField, instanceIdField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Set step for CameraClearFlags targets.
/// </summary>
[Serializable]
public class CameraClearFlagsSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static CameraClearFlagsSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public CameraClearFlagsSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The write mutates the boxed target, and the returned object is that same box.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer for CameraClearFlags.
/// </summary>
[Serializable]
public class CameraClearFlagsReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static CameraClearFlagsReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public CameraClearFlagsReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// An empty map returns the target with no reflective writes.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CameraClearFlagsSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Factory for the CameraClearFlags reducer.
/// </summary>
[Serializable]
public class CameraClearFlagsReducerFactory : AFunction {
	protected internal static Var IdentityVar;

	protected internal static object EnumType;

	static CameraClearFlagsReducerFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		EnumType = typeof(CameraClearFlags);
	}

	public CameraClearFlagsReducerFactory()
	{
	}

	/// <summary>
	/// The lookup repeats on every call, and its result is not kept here.
	/// </summary>
	public override object invoke()
	{
		object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
		return new CameraClearFlagsReducer(valueField);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 0:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// value__ writer tied to no particular type. The FieldInfo it receives decides which enum's
/// value__ is written.
/// </summary>
[Serializable]
public class ValueFieldSetStep : AFunction {
	protected internal static Keyword ValueKeyword;

	public object ValueField;

	static ValueFieldSetStep()
	{
		ValueKeyword = RT.keyword(null, "value__");
	}

	public ValueFieldSetStep(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// The conversion target is read from the FieldInfo's FieldType, so the same code fits whatever
	/// underlying type the supplied field has.
	/// </summary>
	public override object invoke(object target, object key, object value)
	{
		switch (Util.hash(key))
		{
		case 847938644:
		{
			if (key == ValueKeyword)
			{
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		}
		return target;
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 3:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
/// <summary>
/// Reducer paired with ValueFieldSetStep. Whoever constructs it must supply a value__ FieldInfo.
/// </summary>
[Serializable]
public class ValueFieldReducer : AFunction {
	protected internal static Var ReduceKvVar;

	public object ValueField;

	static ValueFieldReducer()
	{
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
	}

	public ValueFieldReducer(object valueField)
	{
		this.ValueField = valueField;
	}

	/// <summary>
	/// This method runs one reduce-kv pass with a new ValueFieldSetStep and returns the target it
	/// was given.
	/// </summary>
	public override object invoke(object target, object values)
	{
		return ((IFn)ReduceKvVar.getRawRoot()).invoke(new ValueFieldSetStep(ValueField), target, values);
	}

	public override bool HasArity(int arity)
	{
		switch (arity)
		{
		case 2:
		{
			return true;
		}
		default:
		{
			return false;
		}
		}
	}
}
