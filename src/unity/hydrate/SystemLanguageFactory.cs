/*
 * Builds a SystemLanguageReducer for the UnityEngine.SystemLanguage enum. The enum's value__ field
 * is fetched once and shared with every later call.
 */
using System;
using clojure.lang;

[Serializable]
public class SystemLanguageFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.SystemLanguage);

	static SystemLanguageFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public SystemLanguageFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// The type passes through clojure.core/identity unchanged before GetField searches its
		// public fields.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new SystemLanguageReducer (valueField);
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
