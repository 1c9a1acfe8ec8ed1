/// <summary>
/// Folds clojure.core/reduce-kv over a field map with an AudioReverbPresetValueAssigner, so the
/// value__ entry is written onto the target, which is then returned.
/// </summary>
[global::System.Serializable]
public class AudioReverbPresetAssocReducer : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var ReduceKvVar;
    
    public object ValueField;
    
    static AudioReverbPresetAssocReducer() {
        ReduceKvVar = global::clojure.lang.RT.var("clojure.core", "reduce-kv");
    }
    
    public AudioReverbPresetAssocReducer(object valueField) {
        this.ValueField = valueField;
    }
    
    /// <summary>
    /// The Var's root is read on each call, and a new assigner is built per call around the same
    /// stored field.
    /// </summary>
    public override object invoke(object target, object fields) {
        return ((global::clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new AudioReverbPresetValueAssigner(this.ValueField), target, fields);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 2)) {
            return false;
        }
        return true;
    }
}
