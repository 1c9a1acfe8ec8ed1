/// <summary>
/// Reflects the value__ field of UnityEngine.SpritePackingMode and returns a new
/// SpritePackingModeAssocReducer holding it, repeating the lookup on each invoke.
/// </summary>
[global::System.Serializable]
public class SpritePackingModeValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object SpritePackingModeType;
    
    static SpritePackingModeValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        SpritePackingModeType = typeof(global::UnityEngine.SpritePackingMode);
    }
    
    public SpritePackingModeValueAccessorFactory() {
    }
    
    public override object invoke() {
        // The Type passes through identity unchanged before the cast. GetField returns null when
        // the name matches no public field.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(SpritePackingModeType)).GetField("value__");
        return new SpritePackingModeAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
