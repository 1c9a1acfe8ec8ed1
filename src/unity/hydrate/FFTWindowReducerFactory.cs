/*
 * Each zero-argument call looks up the value__ field on UnityEngine.FFTWindow by reflection and
 * returns an FFTWindowReducer bound to it. HasArity accepts arity zero only.
 */
using System;
using clojure.lang;

[Serializable]
public class FFTWindowReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static FFTWindowReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.FFTWindow);
    }
    public FFTWindowReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new FFTWindowReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
