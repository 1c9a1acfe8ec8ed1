// Stands in for UnityEngine.Debug: hard.math imports the type; no member is used.
namespace UnityEngine {
    public partial class Debug {
    }
}
