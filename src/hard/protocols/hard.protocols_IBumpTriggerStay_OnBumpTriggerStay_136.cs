/*
 * Dispatches OnBumpTriggerStay by the target's class. A per-function method cache maps a class to
 * an implementation. On a miss, clojure.core/-cache-protocol-fn resolves an implementation, with
 * TargetFn as the call for targets that implement the interface directly. __methodImplCache must
 * be set before invoke is called, as the factory does.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStayCache : AFunction
{

    protected static internal Var CacheProtocolFnVar;
    protected static internal object ProtocolInterfaceType;
    public AFunction TargetFn;
    static BumpTriggerStayCache()
    {
        CacheProtocolFnVar = RT.var("clojure.core", "-cache-protocol-fn");
        ProtocolInterfaceType = RT.classForName("hard.protocols.IBumpTriggerStay");
    }

    public BumpTriggerStayCache(object targetFn)
    {
        this.TargetFn = ((AFunction)targetFn);
    }

    public override object invoke(object target, object collision)
    {
        object cached = ((AFunction)(this)).__methodImplCache;
        object found = ((MethodImplCache)cached).fnFor(Util.classOf(target));
        object temp = ((object)found);
        object test = temp;
        // Either a null entry or boolean false counts as a miss, following Clojure truthiness.
        if (temp == ((object)null) || test is bool && !(bool)test)
        {
            // On a miss, the resolver is given this function, the target, the interface type and
            // TargetFn, and the function it returns is invoked right away.
            object fresh = ((IFn)(((IFn)(CacheProtocolFnVar.getRawRoot()))).invoke(this, target, ProtocolInterfaceType, ((object)TargetFn)));
            object freshRet = ((IFn)(((IFn)fresh))).invoke(target, collision);
            return freshRet;
        }
        else
        {
            IFn func = ((IFn)found);
            object ret = ((IFn)(((IFn)func))).invoke(target, collision);
            return ret;
        }
    }

    public override bool HasArity(int arity)
    {
        return arity == 2;
    }

}
