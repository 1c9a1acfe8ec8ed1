/*
 * Each zero-argument call reflects the value__ field of UnityEngine.TextureFormat and returns a
 * new TextureFormatReducer bound to it. HasArity accepts only arity zero.
 */
using System;
using clojure.lang;

[Serializable]
public class TextureFormatReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static TextureFormatReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.TextureFormat);
    }
    public TextureFormatReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new TextureFormatReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
