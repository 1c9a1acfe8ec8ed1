/*
 * Converts a hydration spec into a UnityEngine.iPhoneTouchPhase. An existing value is returned as
 * it is, and an empty vector gives the default enum value. A map starts from a default value and
 * is then folded through TouchPhaseValueSetter using reduce-kv. The value__ FieldInfo comes from
 * TouchPhaseFieldLister and is shared with each setter built here.
 */
using System;
using clojure.lang;

[System.Serializable]
public class TouchPhaseHydrator : AFunction {
	protected internal static Var InstanceOfVar;
	protected internal static Object TouchPhaseType;
	protected internal static Var VectorPredicate;
	protected internal static Var CountFn;
	protected internal static Object ZeroInt;
	protected internal static Var MapPredicate;
	protected internal static Var ConstructorVecFn;
	protected internal static Object ZeroCount;
	protected internal static Var ReduceKvFn;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForValue;
	
	static TouchPhaseHydrator() {
		InstanceOfVar = RT.var("clojure.core", "instance?");
		TouchPhaseType = typeof(UnityEngine.iPhoneTouchPhase);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountFn = RT.var("clojure.core", "count");
		ZeroInt = 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
		ZeroCount = 0;
		ReduceKvFn = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}
	
	public TouchPhaseHydrator(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object spec) {
		if (spec is UnityEngine.iPhoneTouchPhase) return spec;
		if (RT.booleanCast(((IFn) VectorPredicate.getRawRoot()).invoke(spec))) {
			// Only the zero-argument form exists: [] gives the default value, and any non-empty
			// vector throws.
			switch (RT.count(spec)) {
			case 0:
				return new UnityEngine.iPhoneTouchPhase();
			default:
				throw new Exception("Unsupported constructor arity");
			}
		}
		if (RT.booleanCast(((IFn) MapPredicate.getRawRoot()).invoke(spec))) {
			// constructor-vec extracts constructor arguments from the map; nil or false means
			// starting from the default value.
			Object ctorArgs = ((IFn) ConstructorVecFn.getRawRoot()).invoke(spec);
			Object initial;
			if (RT.booleanCast(ctorArgs)) {
				switch (RT.count(ctorArgs)) {
				case 0:
					initial = new UnityEngine.iPhoneTouchPhase();
					break;
				default:
					throw new Exception("Unsupported constructor arity");
				}
			}
			else initial = new UnityEngine.iPhoneTouchPhase();
			// reduce-kv passes (accumulator, key, value) for every entry to the setter, beginning
			// with initial, and returns the final accumulator.
			return ((IFn) ReduceKvFn.getRawRoot()).invoke(new TouchPhaseValueSetter(FieldInfoForValue), initial, spec);
		}
		// A keyword is never nil or false, so every spec that is not an iPhoneTouchPhase, a vector
		// or a map throws.
		if (RT.booleanCast(ElseKeyword)) throw new Exception("Unsupported hydration spec");
		return null;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 1) return false;
		return true;
	}
}
