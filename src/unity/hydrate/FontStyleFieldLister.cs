/*
 * Produces a hydrator for UnityEngine.FontStyle. Called with no arguments, it finds the enum's
 * value__ field by reflection and passes it to a new FontStyleHydrator, which writes map specs
 * through it.
 */
using System;
using clojure.lang;

[System.Serializable]
public class FontStyleFieldLister : AFunction {
	protected internal static Var IdentityFn;
	protected internal static Object FontStyleType;
	
	static FontStyleFieldLister() {
		IdentityFn = RT.var("clojure.core", "identity");
		FontStyleType = typeof(UnityEngine.FontStyle);
	}
	
	public FontStyleFieldLister() {
	}
	
	public override Object invoke() {
		// identity returns the type unchanged, so this amounts to GetField("value__") on
		// FontStyle.
		Object valueField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(FontStyleType)).GetField("value__");
		return new FontStyleHydrator(valueField);
	}
	
	public override bool HasArity(int arity) {
		if (arity != 0) return false;
		return true;
	}
}
