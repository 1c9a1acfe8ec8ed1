/*
 * Turns a hydration spec into a UnityEngine.NetworkLogLevel enum value. An existing value is
 * returned unchanged, and an empty vector gives the default member. A map is folded by
 * clojure.core/reduce-kv through a NetworkLogLevelValueSetter, which writes :value__ into the
 * boxed default's backing field. The backing field's FieldInfo comes from
 * NetworkLogLevelHydratorFactory and is shared by every setter this hydrator creates. Other specs
 * throw.
 */
using clojure.lang;
using System;

[Serializable]
public class NetworkLogLevelHydrator : AFunction
{

    #region C# constants

    protected static readonly Var InstanceCheckVar;
    protected static readonly Object NetworkLogLevelType;
    protected static readonly Var VectorCheckVar;
    protected static readonly Var CountVar;
    protected static readonly Object ZeroArity;
    protected static readonly Var MapCheckVar;
    protected static readonly Var ConstructorVecVar;
    protected static readonly Object ZeroSeed;
    protected static readonly Var ReduceKvVar;
    protected static readonly Keyword ElseKeyword;

    static NetworkLogLevelHydrator()
    {

        InstanceCheckVar = RT.var("clojure.core", "instance?");
        NetworkLogLevelType = typeof(UnityEngine.NetworkLogLevel);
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
    /// FieldInfo of the enum's value__ field. It is read only by the setter, and only for a
    /// :value__ key.
    /// </summary>
    public object ValueField;

    public NetworkLogLevelHydrator(Object valueField)
    {
        ValueField = valueField;
    }

    public override Object invoke(Object spec)
    {
        Object result;
        if (spec is UnityEngine.NetworkLogLevel)
        {
            result = spec;
        }
        else
        {
            Object isVector;
            // A truthy result (anything but null or false) means the spec is a vector.
            if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is Boolean) || (Boolean)isVector))
            {
                int argCount = RT.count(spec);
                // Zero elements means the parameterless form, which yields
                // default(NetworkLogLevel). Any other count, for example [2], throws.
                switch (argCount)
                {
                    case 0:
                        result = default(UnityEngine.NetworkLogLevel);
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
                    // A falsy constructor-vec result and an empty one both lead to the same
                    // default seed. A non-empty one throws.
                    Object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
                    Object seed;
                    if (constructorArgs != null && (!(constructorArgs is Boolean) || (Boolean)constructorArgs))
                    {
                        int constructorCount = RT.count(constructorArgs);
                        switch (constructorCount)
                        {
                            case 0:
                                seed = default(UnityEngine.NetworkLogLevel);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    }
                    else
                    {
                        seed = default(UnityEngine.NetworkLogLevel);
                    }
                    // The seed is boxed once, and the setter writes into that box and returns it,
                    // so the fold's result carries every write. For example, {:value__ 1} yields
                    // the member whose underlying value is 1.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new NetworkLogLevelValueSetter(ValueField), seed, spec);
                }
                else
                {
                    Keyword elseKeyword = ElseKeyword;
                    Object elseTest = elseKeyword;
                    // This always holds for a keyword, so any spec that is neither the enum, a
                    // vector nor a map ends in an exception.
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
