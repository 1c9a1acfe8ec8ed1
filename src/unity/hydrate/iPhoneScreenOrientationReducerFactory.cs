/*
 * On each zero-argument call, reflects the value__ field of UnityEngine.iPhoneScreenOrientation
 * and returns an iPhoneScreenOrientationReducer holding it. The identity call passes the type
 * through before GetField.
 */
using System;
using clojure.lang;

[Serializable]
public class iPhoneScreenOrientationReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static iPhoneScreenOrientationReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.iPhoneScreenOrientation);
    }
    public iPhoneScreenOrientationReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new iPhoneScreenOrientationReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
