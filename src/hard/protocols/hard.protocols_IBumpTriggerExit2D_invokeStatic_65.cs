/*
 * Builds a dispatcher: it wraps a new invoker in a cache dispatcher, installs the given
 * MethodImplCache and returns the result.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerExit2DFactory : AFunction
{


    static BumpTriggerExit2DFactory()
    {
        
    }

    public override object invoke(object methodCache)
    {
        BumpTriggerExit2DInvoker invoker = new BumpTriggerExit2DInvoker();
        // The cache is installed before the dispatcher is returned, because invoke casts and reads
        // that field on every call.
        BumpTriggerExit2DCache dispatcher = new BumpTriggerExit2DCache(invoker);
        ((AFunction)dispatcher).__methodImplCache = ((MethodImplCache)methodCache);
        return dispatcher;
    }

    public override bool HasArity(int arity)
    {
        return arity == 1;
    }

}
