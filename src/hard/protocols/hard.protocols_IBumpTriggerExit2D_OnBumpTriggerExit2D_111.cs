/*
 * Forwards a two-argument call to the target's OnBumpTriggerExit2D, passing collision through
 * unchanged.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerExit2DInvoker : AFunction
{


    static BumpTriggerExit2DInvoker()
    {
        
    }

    public override object invoke(object target, object collision)
    {
        // A target that lacks the interface throws InvalidCastException here; a null target passes
        // the cast but fails at the call.
        IBumpTriggerExit2D targetCast = ((IBumpTriggerExit2D)target);
        object ret = targetCast.OnBumpTriggerExit2D(collision);
        return ret;
    }

    public override bool HasArity(int arity)
    {
        return arity == 2;
    }

}
