/*
 * Builds a PlaneReducer for UnityEngine.Plane. It looks up the public normal and distance fields
 * once, so each later hydration reuses those FieldInfo objects.
 */
using System;
using clojure.lang;

[Serializable]
public class PlaneFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object PlaneType = typeof (UnityEngine.Plane);

	static PlaneFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public PlaneFactory() {
	}

	public override object invoke ()
	{
		object normalField;
		object distanceField;
		normalField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (PlaneType)).GetField ("normal");
		distanceField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (PlaneType)).GetField ("distance");
		// Order is normal then distance, which is what the PlaneReducer constructor expects.
		return new PlaneReducer (normalField, distanceField);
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
