/*
 * Converts a hydration spec into a UnityEngine.GradientColorKey. A GradientColorKey value passes
 * through unchanged. A vector of zero or two elements calls the matching constructor. A map is
 * built from constructor-vec's arguments, or from a default key, and reduce-kv then applies each
 * entry through GradientKeyFieldSetter. The time and color FieldInfos arrive from
 * GradientColorKeyFieldLister and are handed to each setter.
 */
using System;
using clojure.lang;

[System.Serializable]
public class GradientColorKeyHydrator : AFunction {
	protected internal static Var InstanceOfVar;
	protected internal static Object GradientColorKeyType;
	protected internal static Var VectorPredicate;
	protected internal static Var CountFn;
	protected internal static Object ZeroInt;
	protected internal static Object TwoInt;
	protected internal static Var NthFn;
	protected internal static Object ZeroLong;
	protected internal static Object OneLong;
	protected internal static Var MapPredicate;
	protected internal static Var ConstructorVecFn;
	protected internal static Object ZeroCount;
	protected internal static Object TwoCount;
	protected internal static Object NthZeroLong;
	protected internal static Object NthOneLong;
	protected internal static Var ReduceKvFn;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForTime;
	public Object FieldInfoForColor;
	
	static GradientColorKeyHydrator() {
		InstanceOfVar = RT.var("clojure.core", "instance?");
		GradientColorKeyType = typeof(UnityEngine.GradientColorKey);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountFn = RT.var("clojure.core", "count");
		ZeroInt = 0;
		TwoInt = 2;
		NthFn = RT.var("clojure.core", "nth");
		ZeroLong = 0L;
		OneLong = 1L;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
		ZeroCount = 0;
		TwoCount = 2;
		NthZeroLong = 0L;
		NthOneLong = 1L;
		ReduceKvFn = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}
	
	/// <summary>
	/// The parameter order is time, then color, which GradientColorKeyFieldLister follows.
	/// </summary>
	public GradientColorKeyHydrator(Object timeField, Object colorField) {
		FieldInfoForTime = timeField;
		FieldInfoForColor = colorField;
	}
	
	public override Object invoke(Object spec) {
		if (spec is UnityEngine.GradientColorKey) return spec;
		if (RT.booleanCast(((IFn) VectorPredicate.getRawRoot()).invoke(spec))) {
			// Only counts 0 and 2 are supported; any other count, such as a single-element vector,
			// throws.
			switch (RT.count(spec)) {
			case 0:
				return new UnityEngine.GradientColorKey();
			case 2: {
				// Vector elements go in constructor order, color first and time second.
				Object color = RT.nth(spec, 0, null);
				Object time = RT.nth(spec, 1, null);
				// The color element must already be a boxed Color, since the unboxing cast does
				// not convert; time goes through floatCast, so [c 0.25] gives a key at time 0.25f.
				return new UnityEngine.GradientColorKey((UnityEngine.Color) color, RT.floatCast(time));
			}
			default:
				throw new Exception("Unsupported constructor arity");
			}
		}
		if (RT.booleanCast(((IFn) MapPredicate.getRawRoot()).invoke(spec))) {
			// constructor-vec pulls constructor arguments from the map; nil or false means
			// starting from a default key.
			Object ctorArgs = ((IFn) ConstructorVecFn.getRawRoot()).invoke(spec);
			Object initial;
			if (RT.booleanCast(ctorArgs)) {
				// The same arities apply as for the vector form, with element 0 as color and
				// element 1 as time.
				switch (RT.count(ctorArgs)) {
				case 0:
					initial = new UnityEngine.GradientColorKey();
					break;
				case 2: {
					Object color = RT.nth(ctorArgs, 0, null);
					Object time = RT.nth(ctorArgs, 1, null);
					initial = new UnityEngine.GradientColorKey((UnityEngine.Color) color, RT.floatCast(time));
					break;
				}
				default:
					throw new Exception("Unsupported constructor arity");
				}
			}
			else initial = new UnityEngine.GradientColorKey();
			// reduce-kv calls the setter with (accumulator, key, value) for each entry, starting
			// from initial, so :time and :color in the map are then written over whatever the
			// constructor set.
			return ((IFn) ReduceKvFn.getRawRoot()).invoke(new GradientKeyFieldSetter(FieldInfoForTime, FieldInfoForColor), initial, spec);
		}
		// A keyword is never nil or false, so every spec that is not a GradientColorKey, a vector
		// or a map throws.
		if (RT.booleanCast(ElseKeyword)) throw new Exception("Unsupported hydration spec");
		return null;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 1) return false;
		return true;
	}
}
