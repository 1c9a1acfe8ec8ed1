/*
 * Forwards a two-argument call to the target's OnBumpTriggerStay, passing collision through
 * unchanged.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStayInvoker : AFunction
{


    static BumpTriggerStayInvoker()
    {
        
    }

    public override object invoke(object target, object collision)
    {
        // A target that lacks the interface throws InvalidCastException; a null target passes the
        // cast but fails at the call.
        IBumpTriggerStay targetCast = ((IBumpTriggerStay)target);
        object ret = targetCast.OnBumpTriggerStay(collision);
        return ret;
    }

    public override bool HasArity(int arity)
    {
        return arity == 2;
    }

}
