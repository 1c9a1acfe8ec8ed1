// Stand-in for the call-site delegate types the ClojureCLR compiler generated for hard.input's static
// Input.GetKeyDown/GetKey/GetKeyUp/GetAxis calls (src/hard/input/hard.input.clj.cs): site, type, argument.
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public delegate object Input__GetKeyDown__callsite_t(CallSite site, object type, object arg);
    public delegate object Input__GetKey__callsite_t(CallSite site, object type, object arg);
    public delegate object Input__GetKeyUp__callsite_t(CallSite site, object type, object arg);
    public delegate object Input__GetAxis__callsite_t(CallSite site, object type, object arg);
}
