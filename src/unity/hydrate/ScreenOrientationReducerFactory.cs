/*
 * Each zero-argument call reflects the value__ field of UnityEngine.ScreenOrientation and returns
 * a ScreenOrientationReducer holding it. The lookup is repeated on every call, since nothing is
 * cached.
 */
using System;
using clojure.lang;

[Serializable]
public class ScreenOrientationReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static ScreenOrientationReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.ScreenOrientation);
    }
    public ScreenOrientationReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new ScreenOrientationReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
