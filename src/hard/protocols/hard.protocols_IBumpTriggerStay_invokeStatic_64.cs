/*
 * Builds a dispatcher: it wraps a new invoker in a cache dispatcher, installs the given
 * MethodImplCache and returns the result.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStayFactory : AFunction
{


    static BumpTriggerStayFactory()
    {
        
    }

    public override object invoke(object methodCache)
    {
        BumpTriggerStayInvoker invoker = new BumpTriggerStayInvoker();
        // The cache is installed before the dispatcher is returned, because invoke casts and reads
        // that field on every call.
        BumpTriggerStayCache dispatcher = new BumpTriggerStayCache(invoker);
        ((AFunction)dispatcher).__methodImplCache = ((MethodImplCache)methodCache);
        return dispatcher;
    }

    public override bool HasArity(int arity)
    {
        return arity == 1;
    }

}
