/*
 * Three-argument reduce-kv step that ignores the key and value and returns the accumulator, so
 * folding any map through it leaves the start value unchanged.
 */
using clojure.lang;

[System.Serializable]
public class AnimationInfoNoOpReducer : clojure.lang.AFunction
	{
		static AnimationInfoNoOpReducer()
		{
		}
		public AnimationInfoNoOpReducer()
		{
		}
		public override object invoke(object target, object key, object value)
		{
			return target;
		}
		public override bool HasArity(int arity)
		{
			bool matches = default(bool);
			matches = ((arity) == 3);
			if (matches == true)
			{
				return true;
			}
			return false;
		}
	}
