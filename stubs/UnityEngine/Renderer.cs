// Stands in for UnityEngine.Renderer, MeshRenderer and SkinnedMeshRenderer: an instance material with
// a colour, and a skinned mesh's blend-shape weights.
namespace UnityEngine {
    public partial class Renderer : Component {
        Material instanceMaterial;

        public Material material {
            get { return instanceMaterial ?? (instanceMaterial = new Material()); }
            set { instanceMaterial = value; }
        }

        internal override void Copied() {
            if (instanceMaterial != null) {
                instanceMaterial = (Material)Instantiate(instanceMaterial);
            }
        }
    }

    public partial class MeshRenderer : Renderer {
    }

    public partial class SkinnedMeshRenderer : Renderer {
        float[] weights;

        public Mesh sharedMesh { get; set; }

        /// <summary>
        /// Assets-file setting: a placeholder mesh with this many blend shapes.
        /// </summary>
        internal int blendShapes {
            set { sharedMesh = new Mesh { blendShapeCount = value }; }
        }

        public void SetBlendShapeWeight(int index, float weight) {
            Weights()[index] = weight;
        }

        public float GetBlendShapeWeight(int index) {
            return Weights()[index];
        }

        float[] Weights() {
            if (weights == null || weights.Length != sharedMesh.blendShapeCount) {
                weights = new float[sharedMesh.blendShapeCount];
            }
            return weights;
        }

        internal override void Copied() {
            base.Copied();
            weights = weights == null ? null : (float[])weights.Clone();
        }
    }
}
