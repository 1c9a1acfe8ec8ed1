/*
 * Turns a hydration spec into a UnityEngine.HumanBone. An existing HumanBone passes through, and
 * an empty vector yields default(HumanBone). A map is reduced with clojure.core/reduce-kv,
 * starting from a boxed default HumanBone, through a HumanBoneFieldSetter that fills the limit,
 * bone-name and human-name fields. HumanBoneHydratorFactory supplies the three FieldInfo objects,
 * which are passed on to a fresh setter on each map call. Any other spec throws.
 */
using clojure.lang;
using System;

[Serializable]
public class HumanBoneHydrator : AFunction
{

    #region C# constants

    protected static readonly Var InstanceCheckVar;
    protected static readonly Object HumanBoneType;
    protected static readonly Var VectorCheckVar;
    protected static readonly Var CountVar;
    protected static readonly Object ZeroArity;
    protected static readonly Var MapCheckVar;
    protected static readonly Var ConstructorVecVar;
    protected static readonly Object ZeroSeed;
    protected static readonly Var ReduceKvVar;
    protected static readonly Keyword ElseKeyword;

    static HumanBoneHydrator()
    {

        InstanceCheckVar = RT.var("clojure.core", "instance?");
        HumanBoneType = typeof(UnityEngine.HumanBone);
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
    /// Reflected fields of HumanBone. They are held untyped and cast to FieldInfo only inside
    /// HumanBoneFieldSetter.
    /// </summary>
    public object BoneNameField;

    public object LimitField;

    public object HumanNameField;

    public HumanBoneHydrator(Object boneNameField, Object limitField, Object humanNameField)
    {
        BoneNameField = boneNameField;
        LimitField = limitField;
        HumanNameField = humanNameField;
    }

    public override Object invoke(Object spec)
    {
        Object result;
        if (spec is UnityEngine.HumanBone)
        {
            result = spec;
        }
        else
        {
            Object isVector;
            // Clojure truthiness check: only a null or false result from vector? counts as false.
            if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is Boolean) || (Boolean)isVector))
            {
                int argCount = RT.count(spec);
                // A vector stands for constructor arguments, and only zero of them are supported.
                // For example, [] gives an empty HumanBone, while ["Hips"] throws.
                switch (argCount)
                {
                    case 0:
                        result = default(UnityEngine.HumanBone);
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
                    // If the map carries constructor arguments according to constructor-vec, they
                    // must be empty. A nil or false answer falls back to the default seed as well.
                    Object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
                    Object seed;
                    if (constructorArgs != null && (!(constructorArgs is Boolean) || (Boolean)constructorArgs))
                    {
                        int constructorCount = RT.count(constructorArgs);
                        switch (constructorCount)
                        {
                            case 0:
                                seed = default(UnityEngine.HumanBone);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    }
                    else
                    {
                        seed = default(UnityEngine.HumanBone);
                    }
                    // Each map entry is passed to the setter with the boxed seed as the
                    // accumulator. The setter mutates and returns that box, so {:bone-name "Hips"
                    // :human-name "Hips"} ends with both fields set on a single HumanBone.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new HumanBoneFieldSetter(BoneNameField, LimitField, HumanNameField), seed, spec);
                }
                else
                {
                    Keyword elseKeyword = ElseKeyword;
                    Object elseTest = elseKeyword;
                    // A keyword is always truthy, so every spec that reaches this branch raises
                    // the exception.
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
