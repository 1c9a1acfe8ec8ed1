/*
 * Converts a hydration spec into a UnityEngine.Rect. A Rect value is returned unchanged. A vector
 * with 0, 1 or 4 elements calls the matching Rect constructor, and any other length throws. A map
 * is first built from the arguments constructor-vec extracts, or from a default Rect if there are
 * none. Its entries are then folded into that Rect by reduce-kv with a RectFieldSetter. The setter
 * receives the nine FieldInfos that RectFieldLister provides.
 */
using System;
using clojure.lang;

[System.Serializable]
public class RectHydrator : AFunction {
	protected internal static Var InstanceOfVar;
	protected internal static Object RectType;
	protected internal static Var VectorPredicate;
	protected internal static Var CountFn;
	protected internal static Object ZeroInt;
	protected internal static Object OneInt;
	protected internal static Var NthFn;
	protected internal static Object ZeroLong;
	protected internal static Object FourInt;
	protected internal static Object IndexZero;
	protected internal static Object IndexOne;
	protected internal static Object IndexTwo;
	protected internal static Object IndexThree;
	protected internal static Var MapPredicate;
	protected internal static Var ConstructorVecFn;
	protected internal static Object ZeroCount;
	protected internal static Object OneCount;
	protected internal static Object NthZero;
	protected internal static Object FourCount;
	protected internal static Object NthZeroLong;
	protected internal static Object NthOneLong;
	protected internal static Object NthTwoLong;
	protected internal static Object NthThreeLong;
	protected internal static Var ReduceKvFn;
	protected internal static Keyword ElseKeyword;
	/// <summary>
	/// These nine member handles come from RectFieldLister. They are only passed on to each
	/// RectFieldSetter, in the same order the constructor receives them.
	/// </summary>
	public Object FieldInfoForX;
	public Object FieldInfoForCenter;
	public Object FieldInfoForXMin;
	public Object FieldInfoForYMin;
	public Object FieldInfoForWidth;
	public Object FieldInfoForHeight;
	public Object FieldInfoForXMax;
	public Object FieldInfoForYMax;
	public Object FieldInfoForY;
	
	static RectHydrator() {
		InstanceOfVar = RT.var("clojure.core", "instance?");
		RectType = typeof(UnityEngine.Rect);
		VectorPredicate = RT.var("clojure.core", "vector?");
		CountFn = RT.var("clojure.core", "count");
		ZeroInt = 0;
		OneInt = 1;
		NthFn = RT.var("clojure.core", "nth");
		ZeroLong = 0L;
		FourInt = 4;
		IndexZero = 0L;
		IndexOne = 1L;
		IndexTwo = 2L;
		IndexThree = 3L;
		MapPredicate = RT.var("clojure.core", "map?");
		ConstructorVecFn = RT.var("unity.hydrate", "constructor-vec");
		ZeroCount = 0;
		OneCount = 1;
		NthZero = 0L;
		FourCount = 4;
		NthZeroLong = 0L;
		NthOneLong = 1L;
		NthTwoLong = 2L;
		NthThreeLong = 3L;
		ReduceKvFn = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}
	
	/// <summary>
	/// This parameter order is the one RectFieldLister follows and the one passed on to
	/// RectFieldSetter.
	/// </summary>
	public RectHydrator(Object xField, Object centerField, Object xMinField, Object yMinField, Object widthField, Object heightField, Object xMaxField, Object yMaxField, Object yField) {
		FieldInfoForX = xField;
		FieldInfoForCenter = centerField;
		FieldInfoForXMin = xMinField;
		FieldInfoForYMin = yMinField;
		FieldInfoForWidth = widthField;
		FieldInfoForHeight = heightField;
		FieldInfoForXMax = xMaxField;
		FieldInfoForYMax = yMaxField;
		FieldInfoForY = yField;
	}
	
	public override Object invoke(Object spec) {
		if (spec is UnityEngine.Rect) return spec;
		if (RT.booleanCast(((IFn) VectorPredicate.getRawRoot()).invoke(spec))) {
			// The supported counts are 0 (default), 1 (copy of another Rect) and 4 (x, y, width,
			// height); any other count throws.
			switch (RT.count(spec)) {
			case 0:
				return new UnityEngine.Rect();
			case 1: {
				Object source = RT.nth(spec, 0, null);
				// The single element must already be a boxed Rect, because the unboxing cast does
				// not convert.
				return new UnityEngine.Rect((UnityEngine.Rect) source);
			}
			case 4: {
				Object x = RT.nth(spec, 0, null);
				Object y = RT.nth(spec, 1, null);
				Object width = RT.nth(spec, 2, null);
				Object height = RT.nth(spec, 3, null);
				// Each number passes through floatCast, so [0 0 10 5] gives a Rect at 0,0 that is
				// 10 wide and 5 high.
				return new UnityEngine.Rect(RT.floatCast(x), RT.floatCast(y), RT.floatCast(width), RT.floatCast(height));
			}
			default:
				throw new Exception("Unsupported constructor arity");
			}
		}
		if (RT.booleanCast(((IFn) MapPredicate.getRawRoot()).invoke(spec))) {
			// constructor-vec supplies constructor arguments taken from the map; a nil or false
			// result leaves a default Rect as the starting value.
			Object ctorArgs = ((IFn) ConstructorVecFn.getRawRoot()).invoke(spec);
			Object initial;
			if (RT.booleanCast(ctorArgs)) {
				// The same three arities are accepted here, with the same element meanings as in
				// the vector form.
				switch (RT.count(ctorArgs)) {
				case 0:
					initial = new UnityEngine.Rect();
					break;
				case 1: {
					Object source = RT.nth(ctorArgs, 0, null);
					initial = new UnityEngine.Rect((UnityEngine.Rect) source);
					break;
				}
				case 4: {
					Object x = RT.nth(ctorArgs, 0, null);
					Object y = RT.nth(ctorArgs, 1, null);
					Object width = RT.nth(ctorArgs, 2, null);
					Object height = RT.nth(ctorArgs, 3, null);
					initial = new UnityEngine.Rect(RT.floatCast(x), RT.floatCast(y), RT.floatCast(width), RT.floatCast(height));
					break;
				}
				default:
					throw new Exception("Unsupported constructor arity");
				}
			}
			else initial = new UnityEngine.Rect();
			// reduce-kv calls the setter with (accumulator, key, value) for every map entry,
			// starting from initial. The value returned is the final accumulator.
			return ((IFn) ReduceKvFn.getRawRoot()).invoke(new RectFieldSetter(FieldInfoForX, FieldInfoForCenter, FieldInfoForXMin, FieldInfoForYMin, FieldInfoForWidth, FieldInfoForHeight, FieldInfoForXMax, FieldInfoForYMax, FieldInfoForY), initial, spec);
		}
		// A keyword is always truthy, so any spec that is not a Rect, a vector or a map ends here
		// with an exception.
		if (RT.booleanCast(ElseKeyword)) throw new Exception("Unsupported hydration spec");
		return null;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 1) return false;
		return true;
	}
}
