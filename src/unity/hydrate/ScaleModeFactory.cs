/*
 * Builds a ScaleModeReducer for the UnityEngine.ScaleMode enum. It fetches the value__ field once
 * so reducer calls reuse that FieldInfo.
 */
using System;
using clojure.lang;

[Serializable]
public class ScaleModeFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.ScaleMode);

	static ScaleModeFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public ScaleModeFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// identity returns the type unchanged, and GetField looks only at public fields.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new ScaleModeReducer (valueField);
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
