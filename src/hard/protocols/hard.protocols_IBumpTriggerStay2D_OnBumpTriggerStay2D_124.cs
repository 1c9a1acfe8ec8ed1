/*
 * Forwards a two-argument call to the target's OnBumpTriggerStay2D, passing collision through
 * unchanged.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStay2DInvoker : AFunction
{


    static BumpTriggerStay2DInvoker()
    {
        
    }

    public override object invoke(object target, object collision)
    {
        // A target that lacks the interface throws InvalidCastException here; a null target passes
        // the cast but fails at the call.
        IBumpTriggerStay2D targetCast = ((IBumpTriggerStay2D)target);
        object ret = targetCast.OnBumpTriggerStay2D(collision);
        return ret;
    }

    public override bool HasArity(int arity)
    {
        return arity == 2;
    }

}
