// The call-site holder TweenBehaviour reads through, one site a reader (ColorOneSite for ReadColorOne), with the
// delegates of its GetComponent sites.
using System;
using System.Runtime.CompilerServices;
using clojure.lang.Runtime;
using clojure.lang.Runtime.Binding;

/// <summary>
/// Four delegate types of one shape, (site, instance, component type) returning object; each
/// GetComponent site below is typed by its own one.
/// </summary>
public delegate object GetComponentSiteOne(CallSite site, object instance, object type);
public delegate object GetComponentSiteTwo(CallSite site, object instance, object type);
public delegate object GetComponentSiteThree(CallSite site, object instance, object type);
public delegate object GetComponentSiteFour(CallSite site, object instance, object type);

/// <summary>
/// Every field is a dynamic call site created once in the static constructor. Sites that read the
/// same member, such as the four start sites or the two color sites, are still separate objects,
/// and each keeps its own cache of bindings for the target types it meets.
/// </summary>
public class TweenBehaviourSites {
    public static CallSite<Func<CallSite, object, object>> ColorOneSite;
    public static CallSite<Func<CallSite, object, object>> MaterialOneSite;
    public static CallSite<GetComponentSiteOne> GetComponentOneSite;
    public static CallSite<Func<CallSite, object, object>> ColorTwoSite;
    public static CallSite<Func<CallSite, object, object>> MaterialTwoSite;
    public static CallSite<GetComponentSiteTwo> GetComponentTwoSite;
    public static CallSite<Func<CallSite, object, object>> ActiveSite;
    public static CallSite<Func<CallSite, object, object>> StartOneSite;
    public static CallSite<Func<CallSite, object, object>> StartTwoSite;
    public static CallSite<Func<CallSite, object, object>> DurationOneSite;
    public static CallSite<GetComponentSiteThree> GetComponentThreeSite;
    public static CallSite<Func<CallSite, object, object>> ValueOneSite;
    public static CallSite<Func<CallSite, object, object>> TargetOneSite;
    public static CallSite<Func<CallSite, object, object>> RatioOneSite;
    public static CallSite<Func<CallSite, object, object>> StartThreeSite;
    public static CallSite<Func<CallSite, object, object>> DurationTwoSite;
    public static CallSite<Func<CallSite, object, object>> UidOneSite;
    public static CallSite<Func<CallSite, object, object>> EasefnSite;
    public static CallSite<Func<CallSite, object, object>> StartFourSite;
    public static CallSite<Func<CallSite, object, object>> DurationThreeSite;
    public static CallSite<GetComponentSiteFour> GetComponentFourSite;
    public static CallSite<Func<CallSite, object, object>> ValueTwoSite;
    public static CallSite<Func<CallSite, object, object>> TargetTwoSite;
    public static CallSite<Func<CallSite, object, object>> RatioTwoSite;
    public static CallSite<Func<CallSite, object, object>> UidTwoSite;

    /// <summary>
    /// Sites are created in field order; the numeral in a name only tells apart sites of the same
    /// member, so StartOneSite through StartFourSite all read start, ValueOneSite and ValueTwoSite
    /// both read value, and UidOneSite and UidTwoSite both read uid.
    /// </summary>
    static TweenBehaviourSites() {
        ColorOneSite = Member("color");
        MaterialOneSite = Member("material");
        GetComponentOneSite = GetComponent<GetComponentSiteOne>();
        ColorTwoSite = Member("color");
        MaterialTwoSite = Member("material");
        GetComponentTwoSite = GetComponent<GetComponentSiteTwo>();
        ActiveSite = Member("active");
        StartOneSite = Member("start");
        StartTwoSite = Member("start");
        DurationOneSite = Member("duration");
        GetComponentThreeSite = GetComponent<GetComponentSiteThree>();
        ValueOneSite = Member("value");
        TargetOneSite = Member("target");
        RatioOneSite = Member("ratio");
        StartThreeSite = Member("start");
        DurationTwoSite = Member("duration");
        UidOneSite = Member("uid");
        EasefnSite = Member("easefn");
        StartFourSite = Member("start");
        DurationThreeSite = Member("duration");
        GetComponentFourSite = GetComponent<GetComponentSiteFour>();
        ValueTwoSite = Member("value");
        TargetTwoSite = Member("target");
        RatioTwoSite = Member("ratio");
        UidTwoSite = Member("uid");
    }

    /// <summary>
    /// Member builds a site whose delegate takes the site and a target and returns the target's
    /// zero-argument member with that name, bound through ClojureGetZeroArityMemberBinder in the
    /// default ClojureContext.
    /// </summary>
    static CallSite<Func<CallSite, object, object>> Member(string name) =>
        CallSite<Func<CallSite, object, object>>.Create(
            ClojureGetZeroArityMemberBinder.CreateMe(ClojureContext.Default, name, false));

    /// <summary>
    /// GetComponent&lt;T&gt; builds a site that invokes the instance method GetComponent; the count
    /// 2 matches the two object parameters of each GetComponentSite delegate, the instance and the
    /// component type. The class constraint is what CallSite&lt;T&gt; needs, and any of the four
    /// delegate types satisfies it.
    /// </summary>
    static CallSite<T> GetComponent<T>() where T : class =>
        CallSite<T>.Create(ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));
}
