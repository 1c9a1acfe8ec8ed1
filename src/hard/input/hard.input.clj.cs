/*
 * Keeps, for each of four member names, one shared dynamic call site that dispatches an invocation
 * of that name through the Clojure runtime's invoke-member binder in its default context. Each
 * class's static constructor calls its Create method, so the field is filled before the class is
 * first used. Calling a Create method again replaces the site. The four classes differ only in the
 * delegate type and the member name.
 */
using System.Runtime.CompilerServices;
using clojure.lang;
public class InputGetKeyDownSites {
    /// <summary>
    /// Public and not readonly, so a later CreateGetKeyDownSite call changes the site that every
    /// reader sees from then on.
    /// </summary>
    public static CallSite<UnityEngine.Input__GetKeyDown__callsite_t> GetKeyDownSite;
    /// <summary>
    /// The static constructor fills GetKeyDownSite before any member of this class is first used, so callers
    /// can read the field without a null check.
    /// </summary>
    static InputGetKeyDownSites() {
        CreateGetKeyDownSite();
    }
    /// <summary>
    /// Each call builds a new call site and replaces GetKeyDownSite, which drops the rules it had cached, and
    /// returns the same site it stored.
    /// </summary>
    public static CallSite<UnityEngine.Input__GetKeyDown__callsite_t> CreateGetKeyDownSite() {
        // The binder arguments other than the member name match those in the other three classes,
        // and the delegate type sets the site's call signature.
        return GetKeyDownSite = CallSite<UnityEngine.Input__GetKeyDown__callsite_t>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(
                                                                                    clojure.lang.Runtime.ClojureContext.Default,
                                                                                    "GetKeyDown",
                                                                                    2,
                                                                                    true));
    }
}
/// <summary>
/// Same pattern as InputGetKeyDownSites, for the member name "GetKey".
/// </summary>
public class InputGetKeySites {
    public static CallSite<UnityEngine.Input__GetKey__callsite_t> GetKeySite;
    static InputGetKeySites() {
        CreateGetKeySite();
    }
    /// <summary>
    /// Each call stores a new site in GetKeySite and returns it, dropping whatever the old site had
    /// cached.
    /// </summary>
    public static CallSite<UnityEngine.Input__GetKey__callsite_t> CreateGetKeySite() {
        return GetKeySite = CallSite<UnityEngine.Input__GetKey__callsite_t>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(
                                                                                 clojure.lang.Runtime.ClojureContext.Default,
                                                                                 "GetKey",
                                                                                 2,
                                                                                 true));
    }
}
/// <summary>
/// Same pattern again, for "GetKeyUp", with its own delegate type and field.
/// </summary>
public class InputGetKeyUpSites {
    public static CallSite<UnityEngine.Input__GetKeyUp__callsite_t> GetKeyUpSite;
    static InputGetKeyUpSites() {
        CreateGetKeyUpSite();
    }
    public static CallSite<UnityEngine.Input__GetKeyUp__callsite_t> CreateGetKeyUpSite() {
        return GetKeyUpSite = CallSite<UnityEngine.Input__GetKeyUp__callsite_t>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(
                                                                                  clojure.lang.Runtime.ClojureContext.Default,
                                                                                  "GetKeyUp",
                                                                                  2,
                                                                                  true));
    }
}
/// <summary>
/// Same pattern for "GetAxis", filling GetAxisSite when the class is first used.
/// </summary>
public class InputGetAxisSites {
    public static CallSite<UnityEngine.Input__GetAxis__callsite_t> GetAxisSite;
    static InputGetAxisSites() {
        CreateGetAxisSite();
    }
    public static CallSite<UnityEngine.Input__GetAxis__callsite_t> CreateGetAxisSite() {
        return GetAxisSite = CallSite<UnityEngine.Input__GetAxis__callsite_t>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(
                                                                                 clojure.lang.Runtime.ClojureContext.Default,
                                                                                 "GetAxis",
                                                                                 2,
                                                                                 true));
    }
}
