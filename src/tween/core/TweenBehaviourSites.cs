// The call-site holder TweenBehaviour reads through (sf0..sf24, in the order of its readers), with the
// delegates of its GetComponent sites.
using System;
using System.Runtime.CompilerServices;
using clojure.lang.Runtime;
using clojure.lang.Runtime.Binding;

public delegate object GetComponentSiteOne(CallSite site, object instance, object type);
public delegate object GetComponentSiteTwo(CallSite site, object instance, object type);
public delegate object GetComponentSiteThree(CallSite site, object instance, object type);
public delegate object GetComponentSiteFour(CallSite site, object instance, object type);

public class TweenBehaviourSites {
    public static CallSite<Func<CallSite, object, object>> sf0;
    public static CallSite<Func<CallSite, object, object>> sf1;
    public static CallSite<GetComponentSiteOne> sf2;
    public static CallSite<Func<CallSite, object, object>> sf3;
    public static CallSite<Func<CallSite, object, object>> sf4;
    public static CallSite<GetComponentSiteTwo> sf5;
    public static CallSite<Func<CallSite, object, object>> sf6;
    public static CallSite<Func<CallSite, object, object>> sf7;
    public static CallSite<Func<CallSite, object, object>> sf8;
    public static CallSite<Func<CallSite, object, object>> sf9;
    public static CallSite<GetComponentSiteThree> sf10;
    public static CallSite<Func<CallSite, object, object>> sf11;
    public static CallSite<Func<CallSite, object, object>> sf12;
    public static CallSite<Func<CallSite, object, object>> sf13;
    public static CallSite<Func<CallSite, object, object>> sf14;
    public static CallSite<Func<CallSite, object, object>> sf15;
    public static CallSite<Func<CallSite, object, object>> sf16;
    public static CallSite<Func<CallSite, object, object>> sf17;
    public static CallSite<Func<CallSite, object, object>> sf18;
    public static CallSite<Func<CallSite, object, object>> sf19;
    public static CallSite<GetComponentSiteFour> sf20;
    public static CallSite<Func<CallSite, object, object>> sf21;
    public static CallSite<Func<CallSite, object, object>> sf22;
    public static CallSite<Func<CallSite, object, object>> sf23;
    public static CallSite<Func<CallSite, object, object>> sf24;

    static TweenBehaviourSites() {
        sf0 = Member("color");
        sf1 = Member("material");
        sf2 = GetComponent<GetComponentSiteOne>();
        sf3 = Member("color");
        sf4 = Member("material");
        sf5 = GetComponent<GetComponentSiteTwo>();
        sf6 = Member("active");
        sf7 = Member("start");
        sf8 = Member("start");
        sf9 = Member("duration");
        sf10 = GetComponent<GetComponentSiteThree>();
        sf11 = Member("value");
        sf12 = Member("target");
        sf13 = Member("ratio");
        sf14 = Member("start");
        sf15 = Member("duration");
        sf16 = Member("uid");
        sf17 = Member("easefn");
        sf18 = Member("start");
        sf19 = Member("duration");
        sf20 = GetComponent<GetComponentSiteFour>();
        sf21 = Member("value");
        sf22 = Member("target");
        sf23 = Member("ratio");
        sf24 = Member("uid");
    }

    static CallSite<Func<CallSite, object, object>> Member(string name) =>
        CallSite<Func<CallSite, object, object>>.Create(
            ClojureGetZeroArityMemberBinder.CreateMe(ClojureContext.Default, name, false));

    static CallSite<T> GetComponent<T>() where T : class =>
        CallSite<T>.Create(ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));
}
