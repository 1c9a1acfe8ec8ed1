/*
 * Produces a hydrator for UnityEngine.GradientColorKey. It looks up the struct's color and time
 * fields by reflection and passes both to a new GradientColorKeyHydrator, which uses them when
 * hydrating map specs.
 */
using System;
using clojure.lang;

[System.Serializable]
public class GradientColorKeyFieldLister : AFunction {
	protected internal static Var IdentityFn;
	protected internal static Object GradientColorKeyType;
	
	static GradientColorKeyFieldLister() {
		IdentityFn = RT.var("clojure.core", "identity");
		GradientColorKeyType = typeof(UnityEngine.GradientColorKey);
	}
	
	public GradientColorKeyFieldLister() {
	}
	
	public override Object invoke() {
		Object colorField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(GradientColorKeyType)).GetField("color");
		Object timeField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(GradientColorKeyType)).GetField("time");
		// The hydrator's constructor takes time before color, so the two lookups are swapped here;
		// exchanging them would write each map value into the wrong field.
		return new GradientColorKeyHydrator(timeField, colorField);
	}
	
	public override bool HasArity(int arity) {
		if (arity != 0) return false;
		return true;
	}
}
