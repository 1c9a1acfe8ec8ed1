/*
 * Builds a HumanFingerBonesReducer for the UnityEngine.HumanFingerBones enum. It reads the enum's
 * value__ field a single time and reuses that FieldInfo in every call that follows.
 */
using System;
using clojure.lang;

[Serializable]
public class HumanFingerBonesFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.HumanFingerBones);

	static HumanFingerBonesFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public HumanFingerBonesFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// The type comes back from clojure.core/identity unchanged; GetField searches its public
		// fields.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new HumanFingerBonesReducer (valueField);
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
