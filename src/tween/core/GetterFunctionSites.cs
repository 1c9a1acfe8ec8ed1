/*
 * Holds three shared dynamic call sites bound through the Clojure runtime: one reads a color
 * member, one reads a material member and one invokes GetComponent. The static constructor builds
 * all three before any code uses them.
 */
using System;
using System.Runtime.CompilerServices;
using clojure.lang.Runtime;
using clojure.lang.Runtime.Binding;

public class GetterFunctionSites {
    public static CallSite<Func<CallSite, object, object>> ColorSite;
    public static CallSite<Func<CallSite, object, object>> MaterialSite;
    public static CallSite<GetComponentSignature> GetComponentSite;

    static GetterFunctionSites() {
        CreateColorSite();
        CreateMaterialSite();
        CreateGetComponentSite();
    }

    /// <summary>
    /// Assigns the shared field and returns that same site, so calling it again replaces the site
    /// that every other caller reads and drops its cached bindings.
    /// </summary>
    public static CallSite<Func<CallSite, object, object>> CreateColorSite() =>
        ColorSite = CallSite<Func<CallSite, object, object>>.Create(
            ClojureGetZeroArityMemberBinder.CreateMe(ClojureContext.Default, "color", false));

    public static CallSite<Func<CallSite, object, object>> CreateMaterialSite() =>
        MaterialSite = CallSite<Func<CallSite, object, object>>.Create(
            ClojureGetZeroArityMemberBinder.CreateMe(ClojureContext.Default, "material", false));

    public static CallSite<GetComponentSignature> CreateGetComponentSite() =>
        GetComponentSite = CallSite<GetComponentSignature>.Create(
            ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));
}
