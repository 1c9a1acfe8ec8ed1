/// <summary>
/// Reflects the value__ field of UnityEngineInternal.TypeInferenceRules and wraps it in a new
/// TypeInferenceRulesAssocReducer on each invoke.
/// </summary>
[global::System.Serializable]
public class TypeInferenceRulesValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object TypeInferenceRulesType;
    
    static TypeInferenceRulesValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        TypeInferenceRulesType = typeof(global::UnityEngineInternal.TypeInferenceRules);
    }
    
    public TypeInferenceRulesValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity returns the cached Type unchanged before the cast. GetField yields null when
        // the type has no public field of that name.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(TypeInferenceRulesType)).GetField("value__");
        return new TypeInferenceRulesAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
