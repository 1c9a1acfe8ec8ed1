/*
 * Converts a hydration spec into a UnityEngine.AudioSpeakerMode. A value that is already an
 * AudioSpeakerMode is returned as is, and an empty vector yields the default enum value. A map
 * starts from a default value, and reduce-kv then runs AudioSpeakerModeValueSetter over each of
 * its entries. The value__ FieldInfo comes from AudioSpeakerModeFieldLister and is handed to each
 * setter created here.
 */
using System;
using clojure.lang;

[System.Serializable]
public class AudioSpeakerModeHydrator : AFunction {
	protected internal static Var InstanceOfVar;
	protected internal static Object AudioSpeakerModeType;
	protected internal static Var VectorPredicate;
	protected internal static Var CountFn;
	protected internal static Object ZeroInt;
	protected internal static Var MapPredicate;
	protected internal static Var ConstructorVecFn;
	protected internal static Object ZeroCount;
	protected internal static Var ReduceKvFn;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForValue;
	
	static AudioSpeakerModeHydrator() {
		InstanceOfVar = RT.var("clojure.core", "instance?");
		AudioSpeakerModeType = typeof(UnityEngine.AudioSpeakerMode);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountFn = RT.var("clojure.core", "count");
		ZeroInt = 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
		ZeroCount = 0;
		ReduceKvFn = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}
	
	/// <summary>
	/// valueField is kept only so that each map hydration can pass it to its setter.
	/// </summary>
	public AudioSpeakerModeHydrator(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object spec) {
		if (spec is UnityEngine.AudioSpeakerMode) return spec;
		if (RT.booleanCast(((IFn) VectorPredicate.getRawRoot()).invoke(spec))) {
			// Only the zero-argument form exists: [] gives the default value, while [1] throws.
			switch (RT.count(spec)) {
			case 0:
				return new UnityEngine.AudioSpeakerMode();
			default:
				throw new Exception("Unsupported constructor arity");
			}
		}
		if (RT.booleanCast(((IFn) MapPredicate.getRawRoot()).invoke(spec))) {
			// constructor-vec picks constructor arguments out of the map; a nil or false result
			// means starting from the default value.
			Object ctorArgs = ((IFn) ConstructorVecFn.getRawRoot()).invoke(spec);
			Object initial;
			if (RT.booleanCast(ctorArgs)) {
				switch (RT.count(ctorArgs)) {
				case 0:
					initial = new UnityEngine.AudioSpeakerMode();
					break;
				default:
					throw new Exception("Unsupported constructor arity");
				}
			}
			else initial = new UnityEngine.AudioSpeakerMode();
			// reduce-kv calls the setter as (accumulator, key, value) for every map entry,
			// starting from initial.
			return ((IFn) ReduceKvFn.getRawRoot()).invoke(new AudioSpeakerModeValueSetter(FieldInfoForValue), initial, spec);
		}
		// A keyword is never nil or false, so this test always holds: any spec that is not an
		// AudioSpeakerMode, a vector or a map throws.
		if (RT.booleanCast(ElseKeyword)) throw new Exception("Unsupported hydration spec");
		return null;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 1) return false;
		return true;
	}
}
