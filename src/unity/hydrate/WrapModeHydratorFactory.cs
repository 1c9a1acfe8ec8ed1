/*
 * Zero-argument factory that reads WrapMode's public value__ field by reflection and returns a new
 * WrapModeHydrator built with it.
 */
using clojure.lang;

[System.Serializable]
public class WrapModeHydratorFactory : clojure.lang.AFunction
	{
		protected internal static Var IdentityVar;
		protected internal static object TargetType;
		static WrapModeHydratorFactory()
		{
			IdentityVar = RT.var("clojure.core", "identity");
			TargetType = typeof(UnityEngine.WrapMode);
		}
		public WrapModeHydratorFactory()
		{
		}
		public override object invoke()
		{
			// TargetType is passed through clojure.core/identity and cast to System.Type. GetField
			// then fetches value__, the enum's underlying-number field.
			object valueFieldInfo = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("value__");
			return new WrapModeHydrator(valueFieldInfo);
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
