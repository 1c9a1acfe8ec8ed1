/*
 * Builds a CursorModeReducer for the UnityEngine.CursorMode enum. The value__ field is looked up
 * once here rather than on each hydration.
 */
using System;
using clojure.lang;

[Serializable]
public class CursorModeFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.CursorMode);

	static CursorModeFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public CursorModeFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// GetField returns the public field named value__ from the type that identity passes back.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new CursorModeReducer (valueField);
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
