using System;
using System.Runtime.CompilerServices;

public class StateSites
{
    public static CallSite<Func<CallSite, object, object>> StateSite;
    static StateSites()
    {
        // The static constructor fills StateSite before any member of this class is first used.
        CreateStateSite();
    }
    public static CallSite<Func<CallSite, object, object>> CreateStateSite()
    {
        // Creating the site once and caching it in StateSite lets the runtime reuse its binding rules
        // across calls instead of rebinding "state" each time.
        return StateSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "state", false));
    }
}
