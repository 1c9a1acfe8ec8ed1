// Stands in for UnityEngine.MeshFilter and Mesh: vertex data and the blend-shape count of placeholder meshes.
namespace UnityEngine {
    public partial class MeshFilter : Component {
        Mesh instanceMesh;

        public Mesh mesh {
            get { return instanceMesh ?? (instanceMesh = new Mesh()); }
            set { instanceMesh = value; }
        }

        internal override void Copied() {
            if (instanceMesh != null) {
                instanceMesh = (Mesh)Instantiate(instanceMesh);
            }
        }
    }

    public partial class Mesh : Object {
        public Vector3[] vertices = new Vector3[0];
        public Vector3[] normals = new Vector3[0];
        public Color[] colors = new Color[0];

        public int blendShapeCount { get; internal set; }

        public void RecalculateNormals() {
            // Fills normals with zero vectors, unlike Unity, which computes them from the mesh's
            // triangles.
            normals = new Vector3[vertices.Length];
        }
    }
}
