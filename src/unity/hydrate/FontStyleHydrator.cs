/*
 * Converts a hydration spec into a UnityEngine.FontStyle. A FontStyle value is returned unchanged,
 * and an empty vector gives the default value. A map starts from a default value, and reduce-kv
 * then folds every entry into it through FontStyleValueSetter. The value__ FieldInfo comes from
 * FontStyleFieldLister and is shared with each setter built here.
 */
using System;
using clojure.lang;

[System.Serializable]
public class FontStyleHydrator : AFunction {
	protected internal static Var InstanceOfVar;
	protected internal static Object FontStyleType;
	protected internal static Var VectorPredicate;
	protected internal static Var CountFn;
	protected internal static Object ZeroInt;
	protected internal static Var MapPredicate;
	protected internal static Var ConstructorVecFn;
	protected internal static Object ZeroCount;
	protected internal static Var ReduceKvFn;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForValue;
	
	static FontStyleHydrator() {
		InstanceOfVar = RT.var("clojure.core", "instance?");
		FontStyleType = typeof(UnityEngine.FontStyle);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountFn = RT.var("clojure.core", "count");
		ZeroInt = 0;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
		ZeroCount = 0;
		ReduceKvFn = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}
	
	public FontStyleHydrator(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object spec) {
		if (spec is UnityEngine.FontStyle) return spec;
		if (RT.booleanCast(((IFn) VectorPredicate.getRawRoot()).invoke(spec))) {
			// The only supported arity is zero: [] gives the default FontStyle, while any element
			// count above zero throws.
			switch (RT.count(spec)) {
			case 0:
				return new UnityEngine.FontStyle();
			default:
				throw new Exception("Unsupported constructor arity");
			}
		}
		if (RT.booleanCast(((IFn) MapPredicate.getRawRoot()).invoke(spec))) {
			// constructor-vec extracts constructor arguments from the map; a nil or false result
			// falls back to the default value.
			Object ctorArgs = ((IFn) ConstructorVecFn.getRawRoot()).invoke(spec);
			Object initial;
			if (RT.booleanCast(ctorArgs)) {
				switch (RT.count(ctorArgs)) {
				case 0:
					initial = new UnityEngine.FontStyle();
					break;
				default:
					throw new Exception("Unsupported constructor arity");
				}
			}
			else initial = new UnityEngine.FontStyle();
			// Each entry is passed to the setter as (accumulator, key, value), and the final
			// accumulator is returned.
			return ((IFn) ReduceKvFn.getRawRoot()).invoke(new FontStyleValueSetter(FieldInfoForValue), initial, spec);
		}
		// A keyword is always truthy, so any spec that is not a FontStyle, a vector or a map
		// throws.
		if (RT.booleanCast(ElseKeyword)) throw new Exception("Unsupported hydration spec");
		return null;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 1) return false;
		return true;
	}
}
