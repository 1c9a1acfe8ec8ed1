// Stands in for UnityEngine.UI.Image: the UI image whose tint the score balls set; found by the
// type name "Image".
namespace UnityEngine.UI {
    public partial class Image : MonoBehaviour {
        public Color color = Color.white;
    }
}
