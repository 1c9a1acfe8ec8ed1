// Restores the call-site delegate types that animation.cs names and ClojureCLR generated; shapes from their Invoke calls there.
using System.Runtime.CompilerServices;

/// <summary>
/// Each shape takes the CallSite first and the call's target second, which is the form a CallSite's
/// Target delegate uses so the site can pass itself back and rebind.
/// </summary>
public delegate object AnimatorComponentLookup(CallSite site, object target, object c);
/// <summary>
/// The layer is typed long, so the call hands over an unboxed Clojure long instead of an object.
/// </summary>
public delegate object AnimatorStateInfoQuery(CallSite site, object target, long layer);
public delegate object StateNameMatcher(CallSite site, object target, object n);
public delegate object PlayAnimation(CallSite site, object target, object n);
/// <summary>
/// Two-argument calls, such as a state name with a fade time, or a parameter name with its value
/// for the setters.
/// </summary>
public delegate object CrossFadeAnimation(CallSite site, object target, object arg1, object arg2);
public delegate object SetBoolParam(CallSite site, object target, object arg1, object arg2);
public delegate object GetBoolParam(CallSite site, object target, object n);
public delegate object SetFloatParam(CallSite site, object target, object arg1, object arg2);
public delegate object GetFloatParam(CallSite site, object target, object n);
public delegate object AnimationComponentLookup(CallSite site, object target, object c);
