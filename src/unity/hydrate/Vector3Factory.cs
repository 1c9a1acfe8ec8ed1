/*
 * Builds a Vector3Reducer for UnityEngine.Vector3. It looks up the public x, y and z fields once,
 * so repeated hydration does no per-key field lookup.
 */
using System;
using clojure.lang;

[Serializable]
public class Vector3Factory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object Vector3Type = typeof (UnityEngine.Vector3);

	static Vector3Factory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public Vector3Factory() {
	}

	public override object invoke ()
	{
		object xField;
		object yField;
		object zField;
		xField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (Vector3Type)).GetField ("x");
		yField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (Vector3Type)).GetField ("y");
		zField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (Vector3Type)).GetField ("z");
		// Arguments go in x, y, z order, as the Vector3Reducer constructor expects; reordering
		// them would write values to the wrong axis.
		return new Vector3Reducer (xField, yField, zField);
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
