/*
 * Each zero-argument call reflects the width, height and refreshRate fields of
 * UnityEngine.Resolution and returns a ResolutionReducer that holds them.
 */
using System;
using clojure.lang;

[Serializable]
public class ResolutionReducerFactory : AFunction {
    protected internal static Var IdentityVar;
    protected internal static object EnumType;
    static ResolutionReducerFactory() {
        IdentityVar = RT.var("clojure.core", "identity");
        EnumType = typeof(UnityEngine.Resolution);
    }
    public ResolutionReducerFactory() {
    }
    public override object invoke() {
        object widthField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("width");
        object heightField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("height");
        object refreshRateField = ((Type)((IFn)IdentityVar.getRawRoot()).invoke(EnumType)).GetField("refreshRate");
        // The arguments follow the constructor's order (height, refresh rate, width), not the
        // lookup order above. Reordering them would make :width write height and so on.
        return new ResolutionReducer(heightField, refreshRateField, widthField);
    }
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
