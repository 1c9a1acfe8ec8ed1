/// <summary>
/// Looks up the value__ field of UnityEngine.AnimationBlendMode by reflection and wraps it in an
/// AnimationBlendModeAssocReducer. Each call yields a fresh reducer bound to that field.
/// </summary>
[global::System.Serializable]
public class AnimationBlendModeValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object AnimationBlendModeType;
    
    static AnimationBlendModeValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        AnimationBlendModeType = typeof(global::UnityEngine.AnimationBlendMode);
    }
    
    public AnimationBlendModeValueAccessorFactory() {
    }
    
    public override object invoke() {
        // Passing the type through clojure.core/identity returns it unchanged before the cast.
        // GetField returns null if the type has no public field with that name.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(AnimationBlendModeType)).GetField("value__");
        return new AnimationBlendModeAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
