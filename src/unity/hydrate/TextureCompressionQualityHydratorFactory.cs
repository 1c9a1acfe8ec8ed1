/*
 * Zero-argument factory that reads TextureCompressionQuality's public value__ field through
 * reflection and wraps it in a new TextureCompressionQualityHydrator.
 */
using clojure.lang;

[System.Serializable]
public class TextureCompressionQualityHydratorFactory : clojure.lang.AFunction
	{
		protected internal static Var IdentityVar;
		protected internal static object TargetType;
		static TextureCompressionQualityHydratorFactory()
		{
			IdentityVar = RT.var("clojure.core", "identity");
			TargetType = typeof(UnityEngine.TextureCompressionQuality);
		}
		public TextureCompressionQualityHydratorFactory()
		{
		}
		public override object invoke()
		{
			// TargetType is routed through clojure.core/identity and cast back to System.Type
			// before the field lookup. value__ is the instance field holding the enum's underlying
			// number, which the hydrator's setter writes into.
			object valueFieldInfo = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TargetType)).GetField("value__");
			return new TextureCompressionQualityHydrator(valueFieldInfo);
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
