/*
 * Builds a dispatcher: it wraps a new invoker in a cache dispatcher, installs the given
 * MethodImplCache and returns the result.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStay2DFactory : AFunction
{


    static BumpTriggerStay2DFactory()
    {
        
    }

    public override object invoke(object methodCache)
    {
        BumpTriggerStay2DInvoker invoker = new BumpTriggerStay2DInvoker();
        // The cache is installed before the dispatcher is returned, because invoke casts and reads
        // that field on every call.
        BumpTriggerStay2DCache dispatcher = new BumpTriggerStay2DCache(invoker);
        ((AFunction)dispatcher).__methodImplCache = ((MethodImplCache)methodCache);
        return dispatcher;
    }

    public override bool HasArity(int arity)
    {
        return arity == 1;
    }

}
