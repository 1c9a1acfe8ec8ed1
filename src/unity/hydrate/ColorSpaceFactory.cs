/*
 * Builds a ColorSpaceReducer for the UnityEngine.ColorSpace enum. It reads the type's value__
 * field once, so every reducer call reuses that FieldInfo.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorSpaceFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.ColorSpace);

	static ColorSpaceFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public ColorSpaceFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// clojure.core/identity hands the type back unchanged; GetField(string) finds public
		// fields only.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new ColorSpaceReducer (valueField);
	}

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
