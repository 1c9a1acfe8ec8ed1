/*
 * Produces a hydrator for UnityEngine.Rect. It looks up nine members by name on Rect (x, y, width,
 * height, xMin, xMax, yMin, yMax and center) and passes them to a new RectHydrator. The results
 * are looked up in one order and passed in another, so the argument list must follow
 * RectHydrator's parameter order exactly.
 */
using System;
using clojure.lang;

[System.Serializable]
public class RectFieldLister : AFunction {
	protected internal static Var IdentityFn;
	protected internal static Object RectType;
	
	static RectFieldLister() {
		IdentityFn = RT.var("clojure.core", "identity");
		RectType = typeof(UnityEngine.Rect);
	}
	
	public RectFieldLister() {
	}
	
	public override Object invoke() {
		// Every lookup calls clojure.core/identity, which returns RectType unchanged, and casts
		// the result to Type before GetField.
		Object xField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("x");
		Object heightField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("height");
		Object yField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("y");
		Object yMaxField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("yMax");
		Object xMinField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("xMin");
		Object xMaxField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("xMax");
		Object widthField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("width");
		Object centerField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("center");
		Object yMinField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(RectType)).GetField("yMin");
		// The constructor order is x, center, xMin, yMin, width, height, xMax, yMax, y; swapping
		// two arguments would mix up the matching fields in the hydrator.
		return new RectHydrator(xField, centerField, xMinField, yMinField, widthField, heightField, xMaxField, yMaxField, yField);
	}
	
	public override bool HasArity(int arity) {
		if (arity != 0) return false;
		return true;
	}
}
