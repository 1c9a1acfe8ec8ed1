/// <summary>
/// Reflects five public fields of UnityEngine.NavMeshHit by name and passes them to a new
/// NavMeshHitAssocReducer. That reducer later uses them to write map entries onto a target, and
/// each invoke repeats the lookups.
/// </summary>
[global::System.Serializable]
public class NavMeshHitAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object NavMeshHitType;
    
    static NavMeshHitAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        NavMeshHitType = typeof(global::UnityEngine.NavMeshHit);
    }
    
    public NavMeshHitAccessorFactory() {
    }
    
    public override object invoke() {
        // Each lookup runs identity on the cached Type again. GetField returns null for a name the
        // type does not expose as a public field.
        object positionField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NavMeshHitType)).GetField("position");
        object normalField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NavMeshHitType)).GetField("normal");
        object distanceField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NavMeshHitType)).GetField("distance");
        object maskField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NavMeshHitType)).GetField("mask");
        object hitField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(NavMeshHitType)).GetField("hit");
        // Arguments are matched by position, not by the local names. This order (position, mask,
        // distance, normal, hit) must therefore match the constructor's parameters.
        return new NavMeshHitAssocReducer(positionField, maskField, distanceField, normalField, hitField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
