/*
 * Each zero-argument call reflects the value__ field of UnityEngine.HumanBodyPart and wraps it in
 * a new HumanBodyPartReducer. Because the lookup is not cached, every call repeats the reflection.
 */
using System;
using clojure.lang;

[Serializable]
public class HumanBodyPartReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static HumanBodyPartReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.HumanBodyPart);
    }
    public HumanBodyPartReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new HumanBodyPartReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
