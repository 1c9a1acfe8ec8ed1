/*
 * On each zero-argument call, reflects the value__ field of UnityEngine.BodyDoF and returns a
 * BodyDoFValueReducer that holds it. The lookup is repeated on every call, and the identity call
 * just passes the type through.
 */
using System;
using clojure.lang;

[Serializable]
public class BodyDoFReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static BodyDoFReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.BodyDoF);
    }
    public BodyDoFReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new BodyDoFValueReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
