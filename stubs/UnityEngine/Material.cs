// Stands in for UnityEngine.Material: its colour.
namespace UnityEngine {
    public partial class Material : Object {
        public Color color = Color.white;
    }
}
