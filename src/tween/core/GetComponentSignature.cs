using System.Runtime.CompilerServices;

/// <summary>
/// Delegate of the GetComponent call site: the target and the component type (or its name).
/// </summary>
public delegate object GetComponentSignature(CallSite site, object target, object type);
