/*
 * Converts a hydration spec into a UnityEngine.TextureCompressionQuality. An existing value is
 * returned unchanged, and an empty vector gives default(TextureCompressionQuality), the enum's
 * zero value. A map starts from that zero value and is folded with reduce-kv through an
 * EnumValueSetter built with the enum's value__ field. Other specs throw.
 */
using clojure.lang;

[System.Serializable]
public class TextureCompressionQualityHydrator : clojure.lang.AFunction
	{
		protected internal static Var InstancePredicateVar;
		protected internal static object TargetType;
		protected internal static Var VectorPredicateVar;
		protected internal static Var CountVar;
		protected internal static object ZeroLiteral;
		protected internal static Var MapPredicateVar;
		protected internal static Var ConstructorVecVar;
		protected internal static object ZeroLiteralAlt;
		protected internal static Var ReduceKvVar;
		protected internal static Keyword ElseKeyword;
		/// <summary>
		/// FieldInfo for the enum's value__ field, set by TextureCompressionQualityHydratorFactory
		/// and passed to the setter on each map spec.
		/// </summary>
		public object ValueFieldInfo;
		static TextureCompressionQualityHydrator()
		{
			InstancePredicateVar = RT.var("clojure.core", "instance?");
			TargetType = typeof(UnityEngine.TextureCompressionQuality);
			VectorPredicateVar = RT.var("clojure.core", "vector?");
			CountVar = RT.var("clojure.core", "count");
			ZeroLiteral = new long?(0L);
			MapPredicateVar = RT.var("clojure.core", "map?");
			ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
			ZeroLiteralAlt = new long?(0L);
			ReduceKvVar = RT.var("clojure.core", "reduce-kv");
			ElseKeyword = RT.keyword(null, "else");
		}
		public TextureCompressionQualityHydrator(object valueFieldInfo)
		{
			ValueFieldInfo = valueFieldInfo;
		}
		public override object invoke(object spec)
		{
			object result;
			if (spec is UnityEngine.TextureCompressionQuality)
			{
				result = spec;
			}
			else
			{
				object isVector;
				// Only null and false are falsy here, as in Clojure, so any other predicate result
				// takes this branch.
				if ((isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
				{
					// Only the empty vector is handled, giving the zero value; for example, [0]
					// has count 1 and throws.
					int arity = RT.count(spec);
					switch (arity)
					{
						case 0:
							result = default(UnityEngine.TextureCompressionQuality);
							break;
						default:
							throw new System.Exception("Unsupported constructor arity");
					}
				}
				else
				{
					object isMap;
					if ((isMap = ((IFn)MapPredicateVar.getRawRoot()).invoke(spec)) != null && (!(isMap is bool) || (bool)isMap))
					{
						// A nil or false constructor-vec result skips the arity check, and the
						// zero value becomes the start. A truthy result must count zero.
						object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
						object initial;
						if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
						{
							int constructorArity = RT.count(constructorArgs);
							switch (constructorArity)
							{
								case 0:
									initial = default(UnityEngine.TextureCompressionQuality);
									break;
								default:
									throw new System.Exception("Unsupported constructor arity");
							}
						}
						else
						{
							initial = default(UnityEngine.TextureCompressionQuality);
						}
						// reduce-kv supplies each map entry as (acc, key, value) to the setter and
						// returns the final accumulator as the hydrated result.
						result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new EnumValueSetter(ValueFieldInfo), initial, spec);
					}
					else
					{
						object elseClause = ElseKeyword;
						// The :else keyword is always truthy, so null and every other non-vector,
						// non-map spec throw here.
						if (elseClause != null && (!(elseClause is bool) || (bool)elseClause))
						{
							throw new System.Exception("Unsupported hydration spec");
						}
						result = null;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Only one argument is accepted.
		/// </summary>
		public override bool HasArity(int arity)
		{
			bool matches = default(bool);
			matches = ((arity) == 1);
			if (matches == true)
			{
				return true;
			}
			return false;
		}
	}
