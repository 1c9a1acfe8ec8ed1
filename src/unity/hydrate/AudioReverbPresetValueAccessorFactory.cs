/// <summary>
/// Resolves the value__ field of UnityEngine.AudioReverbPreset by reflection and hands it to a new
/// ValueFieldReducer on every call.
/// </summary>
[global::System.Serializable]
public class AudioReverbPresetValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object AudioReverbPresetType;
    
    static AudioReverbPresetValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        AudioReverbPresetType = typeof(global::UnityEngine.AudioReverbPreset);
    }
    
    public AudioReverbPresetValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity returns the cached Type unchanged; GetField yields null when no public field
        // has that name.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(AudioReverbPresetType)).GetField("value__");
        return new ValueFieldReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
