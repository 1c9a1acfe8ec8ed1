/// <summary>
/// Delegate shapes for dynamic call sites that take the site and two objects; the GetComponent call
/// site in InitializeBallView uses GetComponentSite.
/// </summary>
public delegate object InvokeBinarySite(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);
public delegate object ComputeBinarySite(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);
public delegate object MemberBinarySite(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);
public delegate object GetComponentSite(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);
