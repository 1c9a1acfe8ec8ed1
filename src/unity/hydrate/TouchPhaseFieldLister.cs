/*
 * Produces a hydrator for UnityEngine.iPhoneTouchPhase. Called with no arguments, it looks up the
 * enum's value__ field by reflection and passes it to a new TouchPhaseHydrator, which writes map
 * specs through it.
 */
using System;
using clojure.lang;

[System.Serializable]
public class TouchPhaseFieldLister : AFunction {
	protected internal static Var IdentityFn;
	protected internal static Object TouchPhaseType;
	
	static TouchPhaseFieldLister() {
		IdentityFn = RT.var("clojure.core", "identity");
		TouchPhaseType = typeof(UnityEngine.iPhoneTouchPhase);
	}
	
	public TouchPhaseFieldLister() {
	}
	
	public override Object invoke() {
		// identity returns the type unchanged, so this is a GetField("value__") lookup on
		// iPhoneTouchPhase.
		Object valueField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(TouchPhaseType)).GetField("value__");
		return new TouchPhaseHydrator(valueField);
	}
	
	public override bool HasArity(int arity) {
		if (arity != 0) return false;
		return true;
	}
}
