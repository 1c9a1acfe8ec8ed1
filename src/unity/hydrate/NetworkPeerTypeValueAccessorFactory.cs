/// <summary>
/// Reflects the value__ field of UnityEngine.NetworkPeerType and binds it into a new
/// NetworkPeerTypeAssocReducer on every invoke.
/// </summary>
[global::System.Serializable]
public class NetworkPeerTypeValueAccessorFactory : global::clojure.lang.AFunction {
    
    protected internal static global::clojure.lang.Var IdentityVar;
    
    protected internal static object PeerTypeClass;
    
    static NetworkPeerTypeValueAccessorFactory() {
        IdentityVar = global::clojure.lang.RT.var("clojure.core", "identity");
        PeerTypeClass = typeof(global::UnityEngine.NetworkPeerType);
    }
    
    public NetworkPeerTypeValueAccessorFactory() {
    }
    
    public override object invoke() {
        // identity hands back the cached Type for the cast. GetField gives null when no public
        // field of that name exists.
        object valueField = ((global::System.Type)((global::clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(PeerTypeClass)).GetField("value__");
        return new NetworkPeerTypeAssocReducer(valueField);
    }
    
    public override bool HasArity(int arity) {
        if ((arity != 0)) {
            return false;
        }
        return true;
    }
}
