/*
 * On each zero-argument call, reflects the value__ field of UnityEngine.RemoteNotificationType and
 * returns a RemoteNotificationTypeReducer bound to it. The identity call passes the type through
 * unchanged before GetField.
 */
using System;
using clojure.lang;

[Serializable]
public class RemoteNotificationTypeReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static RemoteNotificationTypeReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.RemoteNotificationType);
    }
    public RemoteNotificationTypeReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new RemoteNotificationTypeReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
