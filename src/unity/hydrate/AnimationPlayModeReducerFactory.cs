/*
 * Builds, on each zero-argument call, a reducer that writes map entries into the value__ field of
 * UnityEngine.AnimationPlayMode. It looks that field up by reflection once per call and hands it
 * to AnimationPlayModeValueReducer.
 */
using System;
using clojure.lang;

[Serializable]
public class AnimationPlayModeReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static AnimationPlayModeReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.AnimationPlayMode);
    }
    public AnimationPlayModeReducerFactory() {
    }
    public override object invoke() {
        object valueField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("value__");
        return new AnimationPlayModeValueReducer(valueField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
