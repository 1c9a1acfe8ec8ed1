/*
 * Builds a FilterModeReducer for the UnityEngine.FilterMode enum. It reads the value__ field once
 * so reducer calls reuse that FieldInfo.
 */
using System;
using clojure.lang;

[Serializable]
public class FilterModeFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.FilterMode);

	static FilterModeFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public FilterModeFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// identity returns the type unchanged, and GetField looks only among public fields.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new FilterModeReducer (valueField);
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
