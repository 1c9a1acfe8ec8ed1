/*
 * Looks up the value__ field of RigidbodySleepMode2D by reflection and returns a new
 * RigidbodySleepModeHydrator holding it; the lookup runs again on each call.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class RigidbodySleepModeHydratorFactory : AFunction
{
	protected static internal readonly Var IdentityVar;
	protected static internal readonly object RigidbodySleepModeTypeRef;
	static RigidbodySleepModeHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		RigidbodySleepModeTypeRef = typeof(global::UnityEngine.RigidbodySleepMode2D);
	}

	public RigidbodySleepModeHydratorFactory()
	{
	}

	public override object invoke()
	{
		object ValueField;
		// identity returns the Type as given; GetField yields the FieldInfo, or null when no
		// public field has that name.
		ValueField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(RigidbodySleepModeTypeRef)).GetField("value__");
		return new RigidbodySleepModeHydrator(ValueField);
	}

	public override bool HasArity(int arity)
	{
		if (arity != (int) 0)
		{
			return false;
		}
		return true;
	}
}
