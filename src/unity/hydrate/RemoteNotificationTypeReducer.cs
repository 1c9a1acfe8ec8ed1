/*
 * Applies a property map to a target with clojure.core/reduce-kv, building a
 * RemoteNotificationTypeSetter around ValueField on each two-argument call. An empty map leaves
 * the target as given.
 */
using System;
using clojure.lang;

[Serializable]
public class RemoteNotificationTypeReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static RemoteNotificationTypeReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public RemoteNotificationTypeReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new RemoteNotificationTypeSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
