// Stand-in members of UnityEngine's Object, Component, Behaviour, Renderer, SkinnedMeshRenderer and
// MeshFilter that only the unity.hydrate dehydrators read (Unity 4 names: Component.active,
// Renderer.castShadows). Enabled flags default to true, as in Unity, even for components made
// without a constructor.
namespace UnityEngine
{
    public partial class Object
    {
        public HideFlags hideFlags;
    }

    public partial class Component
    {
        bool inactive;
        string tagName;
        public bool active { get { return !inactive; } set { inactive = !value; } }
        public string tag { get { return tagName ?? "Untagged"; } set { tagName = value; } }
    }

    public partial class Behaviour
    {
        bool disabled;
        public bool enabled { get { return !disabled; } set { disabled = !value; } }
    }

    public partial class Renderer
    {
        bool disabled;
        public bool enabled { get { return !disabled; } set { disabled = !value; } }
        public bool castShadows, receiveShadows, useLightProbes;
        public int lightmapIndex, sortingLayerID, sortingOrder;
        public string sortingLayerName;
        public Transform lightProbeAnchor;
        public Vector4 lightmapTilingOffset;
        public Material sharedMaterial;
        public Material[] materials, sharedMaterials;
    }

    public partial class SkinnedMeshRenderer
    {
        public Transform[] bones;
        public Bounds localBounds;
        public object quality;
        public Transform rootBone;
        public bool skinNormals, updateWhenOffscreen;
    }

    public partial class MeshFilter
    {
        public Mesh sharedMesh;
    }
}
