/// <summary>
/// Reflects the value__ field of UnityEngine.SocialPlatforms.UserState and returns it wrapped in an
/// AudioReverbPresetAssocReducer. That reducer's AudioReverbPresetValueAssigner then sets the field
/// when a map holds value__.
/// </summary>
[global::System.Serializable]
public class UserStateValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object UserStateType;
    
    static UserStateValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        UserStateType = typeof(global::UnityEngine.SocialPlatforms.UserState);
    }
    
    public UserStateValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity hands back the cached Type; GetField returns null if no such public field
        // exists.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(UserStateType)).GetField("value__");
        return new AudioReverbPresetAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
