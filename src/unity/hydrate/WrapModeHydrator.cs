/*
 * Converts a hydration spec into a UnityEngine.WrapMode. A WrapMode value passes through
 * unchanged, and an empty vector gives WrapMode.Default. A map starts from WrapMode.Default and is
 * reduced through a WrapModeValueSetter, which can overwrite the underlying number from :value__.
 * Any other spec throws.
 */
using clojure.lang;

[System.Serializable]
public class WrapModeHydrator : clojure.lang.AFunction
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
		/// FieldInfo for WrapMode's value__ field, supplied by WrapModeHydratorFactory and shared
		/// with every setter that invoke creates.
		/// </summary>
		public object ValueFieldInfo;
		static WrapModeHydrator()
		{
			InstancePredicateVar = RT.var("clojure.core", "instance?");
			TargetType = typeof(UnityEngine.WrapMode);
			VectorPredicateVar = RT.var("clojure.core", "vector?");
			CountVar = RT.var("clojure.core", "count");
			ZeroLiteral = new long?(0L);
			MapPredicateVar = RT.var("clojure.core", "map?");
			ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
			ZeroLiteralAlt = new long?(0L);
			ReduceKvVar = RT.var("clojure.core", "reduce-kv");
			ElseKeyword = RT.keyword(null, "else");
		}
		public WrapModeHydrator(object valueFieldInfo)
		{
			ValueFieldInfo = valueFieldInfo;
		}
		public override object invoke(object spec)
		{
			object result;
			if (spec is UnityEngine.WrapMode)
			{
				result = spec;
			}
			else
			{
				object isVector;
				// As in Clojure, only null and false fail this test.
				if ((isVector = ((IFn)VectorPredicateVar.getRawRoot()).invoke(spec)) != null && (!(isVector is bool) || (bool)isVector))
				{
					// The empty vector is the only accepted form and gives WrapMode.Default; a
					// non-empty vector throws.
					int arity = RT.count(spec);
					switch (arity)
					{
						case 0:
							result = UnityEngine.WrapMode.Default;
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
						// A nil or false constructor-vec result leaves the start as
						// WrapMode.Default. A truthy result must count zero.
						object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
						object initial;
						if (constructorArgs != null && (!(constructorArgs is bool) || (bool)constructorArgs))
						{
							int constructorArity = RT.count(constructorArgs);
							switch (constructorArity)
							{
								case 0:
									initial = UnityEngine.WrapMode.Default;
									break;
								default:
									throw new System.Exception("Unsupported constructor arity");
							}
						}
						else
						{
							initial = UnityEngine.WrapMode.Default;
						}
						// reduce-kv folds each map entry through a new setter, starting from the
						// boxed default. A map without :value__ returns WrapMode.Default.
						result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new WrapModeValueSetter(ValueFieldInfo), initial, spec);
					}
					else
					{
						object elseClause = ElseKeyword;
						// The :else keyword is always truthy, so every other spec, null included,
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
		/// Only arity 1 is reported.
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
