/*
 * Turns a hydration spec into a UnityEngine.WheelFrictionCurve. An existing curve is returned
 * unchanged, and an empty vector gives default(WheelFrictionCurve). A map is reduced by
 * clojure.core/reduce-kv, from a boxed default curve, through a WheelFrictionCurveFieldSetter
 * built from the five FieldInfo objects held here, so each recognised key fills one field. The
 * factory supplies those fields, and every map call creates its own setter around them. A spec of
 * any other kind throws.
 */
using clojure.lang;
using System;

[Serializable]
public class WheelFrictionCurveHydrator : AFunction
{

    #region C# constants

    protected static readonly Var InstanceCheckVar;
    protected static readonly Object WheelFrictionCurveType;
    protected static readonly Var VectorCheckVar;
    protected static readonly Var CountVar;
    protected static readonly Object ZeroArity;
    protected static readonly Var MapCheckVar;
    protected static readonly Var ConstructorVecVar;
    protected static readonly Object ZeroSeed;
    protected static readonly Var ReduceKvVar;
    protected static readonly Keyword ElseKeyword;

    static WheelFrictionCurveHydrator()
    {

        InstanceCheckVar = RT.var("clojure.core", "instance?");
        WheelFrictionCurveType = typeof(UnityEngine.WheelFrictionCurve);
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
    /// Reflected curve fields. They are passed to the setter in the same constructor order they
    /// were received in, so that order must stay consistent across the factory, the hydrator and
    /// the setter.
    /// </summary>
    public object AsymptoteSlipField;

    public object AsymptoteValueField;

    public object StiffnessField;

    public object ExtremumSlipField;

    public object ExtremumValueField;

    public WheelFrictionCurveHydrator(Object asymptoteSlipField, Object asymptoteValueField, Object stiffnessField, Object extremumSlipField, Object extremumValueField)
    {
        AsymptoteSlipField = asymptoteSlipField;
        AsymptoteValueField = asymptoteValueField;
        StiffnessField = stiffnessField;
        ExtremumSlipField = extremumSlipField;
        ExtremumValueField = extremumValueField;
    }

    public override Object invoke(Object spec)
    {
        Object result;
        if (spec is UnityEngine.WheelFrictionCurve)
        {
            result = spec;
        }
        else
        {
            Object isVector;
            // The result of vector? is read with Clojure truthiness: only null and false are
            // false.
            if ((isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec)) != null && (!(isVector is Boolean) || (Boolean)isVector))
            {
                int argCount = RT.count(spec);
                // Only the parameterless form is supported. [] yields a zeroed curve, while [1 2]
                // throws.
                switch (argCount)
                {
                    case 0:
                        result = default(UnityEngine.WheelFrictionCurve);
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
                    // A falsy constructor-vec result means no constructor arguments. A returned
                    // collection must be empty, or the call throws.
                    Object constructorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
                    Object seed;
                    if (constructorArgs != null && (!(constructorArgs is Boolean) || (Boolean)constructorArgs))
                    {
                        int constructorCount = RT.count(constructorArgs);
                        switch (constructorCount)
                        {
                            case 0:
                                seed = default(UnityEngine.WheelFrictionCurve);
                                break;
                            default:
                                throw new System.Exception("Unsupported constructor arity");
                        }
                    }
                    else
                    {
                        seed = default(UnityEngine.WheelFrictionCurve);
                    }
                    // reduce-kv visits each entry with the same boxed curve as the accumulator.
                    // For example, {:stiffness 1 :extremum-slip 0.4} writes both fields into one
                    // box, which becomes the result. Keys the setter does not know are skipped.
                    result = ((IFn)ReduceKvVar.getRawRoot()).invoke(new WheelFrictionCurveFieldSetter(AsymptoteSlipField, AsymptoteValueField, StiffnessField, ExtremumSlipField, ExtremumValueField), seed, spec);
                }
                else
                {
                    Keyword elseKeyword = ElseKeyword;
                    Object elseTest = elseKeyword;
                    // A keyword is truthy, so this branch always throws for specs that are neither
                    // curve, vector nor map.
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
