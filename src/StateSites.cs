using System;
using System.Runtime.CompilerServices;

public class StateSites
{
    public static CallSite<Func<CallSite, object, object>> sf0;
    static StateSites()
    {
        // The static constructor fills sf0 before any member of this class is first used.
        sf0_setter();
    }
    public static CallSite<Func<CallSite, object, object>> sf0_setter()
    {
        // Creating the site once and caching it in sf0 lets the runtime reuse its binding rules
        // across calls instead of rebinding "state" each time.
        return sf0 = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "state", false));
    }
}
