// Stands in for UnityEngine.Light: range, spot angle and colour, which tweens and the spot focus drive.
namespace UnityEngine {
    public partial class Light : Behaviour {
        public float range = 10f;
        public float spotAngle = 30f;
        public Color color = Color.white;
    }
}
