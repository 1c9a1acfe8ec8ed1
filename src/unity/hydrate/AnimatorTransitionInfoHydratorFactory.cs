/*
 * Zero-argument function that returns a new AnimatorTransitionInfoHydrator on each call; no
 * reflection is needed because that hydrator takes no field handles.
 */
using Microsoft.Scripting.Ast;
using clojure.lang;

[System.Serializable]
public class AnimatorTransitionInfoHydratorFactory : AFunction
{
	static AnimatorTransitionInfoHydratorFactory()
	{
	}

	public AnimatorTransitionInfoHydratorFactory()
	{
	}

	public override object invoke()
	{
		return new AnimatorTransitionInfoHydrator();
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
