/*
 * Converts a hydration spec into a UnityEngine.ParticleSystemRenderMode. A value of that type
 * passes through unchanged, and an empty vector gives Billboard. A map starts from Billboard and
 * is folded with reduce-kv through a ParticleSystemRenderModeValueSetter, which can overwrite the
 * enum's underlying number from a :value__ entry. Anything else throws.
 */
using clojure.lang;

[System.Serializable]
public class ParticleSystemRenderModeHydrator : clojure.lang.AFunction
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
		/// Reflection handle for the enum's value__ field, passed in by the factory and handed to
		/// each setter that invoke creates.
		/// </summary>
		public object ValueFieldInfo;
		static ParticleSystemRenderModeHydrator()
		{
			InstancePredicateVar = RT.var("clojure.core", "instance?");
			TargetType = typeof(UnityEngine.ParticleSystemRenderMode);
			VectorPredicateVar = RT.var("clojure.core", "vector?");
			CountVar = RT.var("clojure.core", "count");
			ZeroLiteral = new long?(0L);
			MapPredicateVar = RT.var("clojure.core", "map?");
			ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
			ZeroLiteralAlt = new long?(0L);
			ReduceKvVar = RT.var("clojure.core", "reduce-kv");
			ElseKeyword = RT.keyword(null, "else");
		}
		public ParticleSystemRenderModeHydrator(object valueFieldInfo)
		{
			ValueFieldInfo = valueFieldInfo;
		}
		public override object invoke(object spec)
		{
			object result;
			if (spec is UnityEngine.ParticleSystemRenderMode)
			{
				result = spec;
			}
			else
			{
				object isVector;
				// Clojure truthiness: only null and false are false, so any other predicate result
				// counts as true.
				if ((isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
				{
					// Only an empty vector is accepted and yields Billboard; a vector with any
					// element throws.
					int arity = RT.count(spec);
					switch (arity)
					{
						case 0:
							result = UnityEngine.ParticleSystemRenderMode.Billboard;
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
						// A nil or false constructor-vec result means the fold starts from
						// Billboard directly. A truthy result must have zero elements, otherwise
						// this throws.
						object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
						object initial;
						if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
						{
							int constructorArity = RT.count(constructorArgs);
							switch (constructorArity)
							{
								case 0:
									initial = UnityEngine.ParticleSystemRenderMode.Billboard;
									break;
								default:
									throw new System.Exception("Unsupported constructor arity");
							}
						}
						else
						{
							initial = UnityEngine.ParticleSystemRenderMode.Billboard;
						}
						// A fresh setter is built on each call, and reduce-kv threads the boxed
						// start value through it entry by entry. A map without :value__ returns
						// Billboard unchanged.
						result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new ParticleSystemRenderModeValueSetter(ValueFieldInfo), initial, spec);
					}
					else
					{
						object elseClause = ElseKeyword;
						// ElseKeyword is never null or false, so every other spec, null included,
						// throws here.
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
		/// Reports only arity 1, the spec argument.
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
