/*
 * Turns a hydration spec into a UnityEngine.Space enum value. A Space passes through, an empty
 * vector gives default(Space), and a map is folded by clojure.core/reduce-kv through a
 * SpaceValueSetter that writes :value__ into the boxed default. The backing field's FieldInfo
 * comes from SpaceHydratorFactory and is handed to a new setter on each map call. Anything else
 * throws.
 */
using clojure.lang;
using System;

[Serializable]
public class SpaceHydrator : AFunction
{

    #region C# constants

    protected static readonly Var InstanceCheckVar;
    protected static readonly Object SpaceType;
    protected static readonly Var VectorCheckVar;
    protected static readonly Var CountVar;
    protected static readonly Object ZeroArity;
    protected static readonly Var MapCheckVar;
    protected static readonly Var ConstructorVecVar;
    protected static readonly Object ZeroSeed;
    protected static readonly Var ReduceKvVar;
    protected static readonly Keyword ElseKeyword;

    static SpaceHydrator()
    {

        InstanceCheckVar = RT.var("clojure.core", "instance?");
        SpaceType = typeof(UnityEngine.Space);
        VectorCheckVar = RT.var("clojure.core", "vector?");
        CountVar = RT.var("clojure.core", "count");
        ZeroArity = 0;
        MapCheckVar = RT.var("clojure.core", "map?");
        ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
        ZeroSeed = 0;
        ReduceKvVar = RT.var("clojure.core", "reduce-kv");
        ElseKeyword = RT.keyword(null, "else");
    }

    #endregion

    /// <summary>
    /// FieldInfo for Space's value__ field. Only the setter dereferences it, and only when a
    /// :value__ key appears.
    /// </summary>
    public object ValueField;

    public SpaceHydrator(Object valueField)
    {
        ValueField = valueField;
    }

    public override Object invoke(Object spec)
    {
        Object result;
        if (spec is UnityEngine.Space)
        {
            result = spec;
        }
        else
        {
            Object isVector;
            // Nil and false are the only falsy results, so anything else from vector? means a
            // vector spec.
            if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is Boolean) || (Boolean)isVector))
            {
                int argCount = RT.count(spec);
                // Only an empty vector is allowed. [] gives default(Space), while [1] throws.
                switch (argCount)
                {
                    case 0:
                        result = default(UnityEngine.Space);
                        break;
                    default:
                        throw new System.Exception("Unsupported constructor arity");
                }
            }
            else
            {
                Object isMap;
                if ((isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec)) != null && (!(isMap is Boolean) || (Boolean)isMap))
                {
                    // Constructor arguments reported by constructor-vec must be empty. A nil or
                    // false answer uses the default seed directly.
                    Object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
                    Object seed;
                    if (constructorArgs != null && (!(constructorArgs is Boolean) || (Boolean)constructorArgs))
                    {
                        int constructorCount = RT.count(constructorArgs);
                        switch (constructorCount)
                        {
                            case 0:
                                seed = default(UnityEngine.Space);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    }
                    else
                    {
                        seed = default(UnityEngine.Space);
                    }
                    // The setter mutates the boxed seed in place and returns it, so after the
                    // fold, {:value__ 1} has produced the Space member whose underlying value is
                    // 1.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new SpaceValueSetter(ValueField), seed, spec);
                }
                else
                {
                    Keyword elseKeyword = ElseKeyword;
                    Object elseTest = elseKeyword;
                    // The keyword is never null or false, so non-vector, non-map specs always
                    // throw.
                    if (elseKeyword != null && (!(elseTest is Boolean) || (Boolean)elseTest))
                    {
                        throw new System.Exception("Unsupported hydration spec");
                    }
                    result = null;
                }
            }
        }
        return result;
    }

    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            case 1:
                return true;
            default:
                return false;
        }
    }
}
