/*
 * Converts a hydration spec into a UnityEngine.AnimationInfo. A value that is already an
 * AnimationInfo is returned unchanged, and an empty vector or any map gives
 * default(AnimationInfo). Any other input throws. Map specs are folded with reduce-kv through
 * AnimationInfoNoOpReducer, so their entries never alter the result.
 */
using clojure.lang;

[System.Serializable]
public class AnimationInfoHydrator : clojure.lang.AFunction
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
		static AnimationInfoHydrator()
		{
			InstancePredicateVar = RT.var("clojure.core", "instance?");
			TargetType = typeof(UnityEngine.AnimationInfo);
			VectorPredicateVar = RT.var("clojure.core", "vector?");
			CountVar = RT.var("clojure.core", "count");
			ZeroLiteral = new long?(0L);
			MapPredicateVar = RT.var("clojure.core", "map?");
			ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
			ZeroLiteralAlt = new long?(0L);
			ReduceKvVar = RT.var("clojure.core", "reduce-kv");
			ElseKeyword = RT.keyword(null, "else");
		}
		public AnimationInfoHydrator()
		{
		}
		public override object invoke(object spec)
		{
			object result;
			if (spec is UnityEngine.AnimationInfo)
			{
				result = spec;
			}
			else
			{
				object isVector;
				// Clojure truthiness: only null and a boxed false count as false, so the predicate
				// result is tested this way rather than cast.
				if ((isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
				{
					// Only the zero-argument form is accepted. For example, [] gives
					// default(AnimationInfo), while [1 2] counts 2 and throws.
					int arity = RT.count(spec);
					switch (arity)
					{
						case 0:
							result = default(UnityEngine.AnimationInfo);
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
						// If constructor-vec returns nil or false for the map, the default is used
						// as the start value. If it returns something truthy, that result must
						// count zero, the same rule as a vector spec.
						object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
						object initial;
						if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
						{
							int constructorArity = RT.count(constructorArgs);
							switch (constructorArity)
							{
								case 0:
									initial = default(UnityEngine.AnimationInfo);
									break;
								default:
									throw new System.Exception("Unsupported constructor arity");
							}
						}
						else
						{
							initial = default(UnityEngine.AnimationInfo);
						}
						// reduce-kv calls the reducer as (acc, key, value) for each entry. Because
						// this reducer returns acc, every map, empty or not, yields initial.
						result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new AnimationInfoNoOpReducer(), initial, spec);
					}
					else
					{
						object elseClause = ElseKeyword;
						// ElseKeyword is a non-null keyword, so this test always passes. Any spec
						// that is neither an AnimationInfo, a vector nor a map throws here, null
						// included.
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
		/// Only the one-argument call matches invoke(spec).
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
