/*
 * Builds a JointProjectionModeReducer for the UnityEngine.JointProjectionMode enum. The enum's
 * value__ field is looked up once, and that FieldInfo is passed to the reducer for all later
 * hydration.
 */
using System;
using clojure.lang;

[Serializable]
public class JointProjectionModeFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.JointProjectionMode);

	static JointProjectionModeFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public JointProjectionModeFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// identity hands the type back as is; GetField finds only a public field with this name.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new JointProjectionModeReducer (valueField);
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
