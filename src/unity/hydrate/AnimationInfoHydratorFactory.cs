/*
 * Zero-argument function that returns a new AnimationInfoHydrator on each call, with no reflection
 * field lookup.
 */
using clojure.lang;

[System.Serializable]
public class AnimationInfoHydratorFactory : clojure.lang.AFunction
	{
		static AnimationInfoHydratorFactory()
		{
		}
		public AnimationInfoHydratorFactory()
		{
		}
		public override object invoke()
		{
			return new AnimationInfoHydrator();
		}
		public override bool HasArity(int arity)
		{
			bool matches = default(bool);
			matches = ((arity) == 0);
			if (matches == true)
			{
				return true;
			}
			return false;
		}
	}
