/*
 * Creates an AndroidActivityIndicatorStyleHydrator after looking up the enum type's value__ field
 * by reflection; each call repeats the lookup and returns a new hydrator.
 */
using Microsoft.Scripting.Ast;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class AndroidActivityIndicatorStyleHydratorFactory : AFunction
{
	protected static internal readonly Var IdentityVar;
	protected static internal readonly object AndroidStyleType;
	static AndroidActivityIndicatorStyleHydratorFactory()
	{
		IdentityVar = RT.var("clojure.core", "identity");
		AndroidStyleType = typeof(global::UnityEngine.AndroidActivityIndicatorStyle);
	}

	public AndroidActivityIndicatorStyleHydratorFactory()
	{
	}

	public override object invoke()
	{
		object ValueField;
		// identity returns the stored Type unchanged; GetField gives the public field's FieldInfo,
		// or null if the type has no public field with that name.
		ValueField = ((global::System.Type) ((IFn) IdentityVar.getRawRoot()).invoke(AndroidStyleType)).GetField("value__");
		return new AndroidActivityIndicatorStyleHydrator(ValueField);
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
