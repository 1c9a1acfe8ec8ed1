/*
 * Reads the value__ field of the UnityEngine.ProceduralCacheSize enum once and wraps it in a
 * TextAlignmentReducer. That reducer writes a map's :value__ entry into this field by reflection.
 */
using System;
using clojure.lang;

[Serializable]
public class ProceduralCacheSizeFactory : AFunction {
	protected internal static Var IdentityVar;
	protected internal static object EnumType = typeof (UnityEngine.ProceduralCacheSize);

	static ProceduralCacheSizeFactory() {
		IdentityVar = RT.var ("clojure.core", "identity");
	}

	public ProceduralCacheSizeFactory() {
	}

	public override object invoke ()
	{
		object valueField;
		valueField = ((System.Type)((IFn)IdentityVar.getRawRoot ()).invoke (EnumType)).GetField ("value__");
		return new TextAlignmentReducer (valueField);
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
