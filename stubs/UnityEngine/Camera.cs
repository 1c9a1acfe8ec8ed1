// Stands in for UnityEngine.Camera: the camera prefabs carry one; nothing is rendered.
namespace UnityEngine {
    public partial class Camera : Behaviour {
    }
}
