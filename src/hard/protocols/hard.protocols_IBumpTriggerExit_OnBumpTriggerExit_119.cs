/*
 * Forwards a two-argument call to the target's OnBumpTriggerExit, passing collision through
 * unchanged.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerExitInvoker : AFunction
{


    static BumpTriggerExitInvoker()
    {
        
    }

    public override object invoke(object target, object collision)
    {
        // A target that lacks the interface throws InvalidCastException; a null target passes the
        // cast but fails at the call.
        IBumpTriggerExit targetCast = ((IBumpTriggerExit)target);
        object ret = targetCast.OnBumpTriggerExit(collision);
        return ret;
    }

    public override bool HasArity(int arity)
    {
        return arity == 2;
    }

}
