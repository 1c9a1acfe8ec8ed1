/// <summary>
/// Reflects the value__ field of UnityEngine.ThreadPriority and returns a new
/// ThreadPriorityAssocReducer bound to it each time it is invoked.
/// </summary>
[global::System.Serializable]
public class ThreadPriorityValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object ThreadPriorityType;
    
    static ThreadPriorityValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        ThreadPriorityType = typeof(global::UnityEngine.ThreadPriority);
    }
    
    public ThreadPriorityValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity passes the cached Type through for the cast. GetField returns null if no public
        // field has this name.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ThreadPriorityType)).GetField("value__");
        return new ThreadPriorityAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
