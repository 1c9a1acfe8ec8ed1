/*
 * Builds a ColorWriteMaskReducer for UnityEngine.Rendering.ColorWriteMask. It looks up the enum's
 * value__ field once and hands that FieldInfo to every later call.
 */
using System;
using clojure.lang;

[Serializable]
public class ColorWriteMaskFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.Rendering.ColorWriteMask);

	static ColorWriteMaskFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public ColorWriteMaskFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// The type passes through clojure.core/identity unchanged before GetField searches its
		// public fields.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new ColorWriteMaskReducer (valueField);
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
