/*
 * Looks up the value__ field of the UnityEngine.TextAlignment enum once and passes it to a new
 * UnboundValueReducer.
 */
using System;
using clojure.lang;

[Serializable]
public class TextAlignmentFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.TextAlignment);

	static TextAlignmentFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public TextAlignmentFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		// identity hands the type back unchanged; GetField returns the public field with this
		// name.
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new UnboundValueReducer (valueField);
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
