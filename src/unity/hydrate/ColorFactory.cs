/*
 * Builds a ColorReducer for UnityEngine.Color. It looks up the public r, g, b and a fields once,
 * so later hydration calls reuse those FieldInfo objects instead of reflecting for each key.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object ColorType = typeof (UnityEngine.Color);

	static ColorFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public ColorFactory() {
	}

	public override object invoke ()
	{
		object rField;
		object gField;
		object bField;
		object aField;
		rField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (ColorType)).GetField ("r");
		gField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (ColorType)).GetField ("g");
		bField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (ColorType)).GetField ("b");
		aField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (ColorType)).GetField ("a");
		// Arguments go in b, r, g, a order to match the ColorReducer constructor; reordering them
		// would write one channel's value into another.
		return new ColorReducer (bField, rField, gField, aField);
	}

	/// <summary>
	/// Zero is the only supported arity, matching the single invoke overload.
	/// </summary>
	public override bool HasArity (int n)
	{
		{
			if ((n != 0)) {
				return false;
			}
		}
		return true;
	}

}
