/*
 * Each zero-argument call reflects the value__ field of UnityEngine.NetworkStateSynchronization
 * and returns a new NetworkStateSynchronizationReducer that holds it. HasArity accepts only arity
 * zero, matching the single invoke override.
 */
using System;
using clojure.lang;

[Serializable]
public class NetworkStateSynchronizationReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static NetworkStateSynchronizationReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.NetworkStateSynchronization);
    }
    public NetworkStateSynchronizationReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new NetworkStateSynchronizationReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
