// Stands in for UnityEngine.Transform: local position, rotation and scale under a parent, world
// position and rotation derived from them, and the children.
using System.Collections.Generic;

namespace UnityEngine {
    public partial class Transform : Component {
        Vector3 localPos = Vector3.zero;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = Vector3.one;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition {
            get { return localPos; }
            set { localPos = value; }
        }

        public Quaternion localRotation {
            get { return localRot; }
            set { localRot = value; }
        }

        public Vector3 localScale {
            get { return localScl; }
            set { localScl = value; }
        }

        public Vector3 lossyScale {
            get { return parentTransform == null ? localScl : Vector3.Scale(parentTransform.lossyScale, localScl); }
        }

        public Vector3 position {
            get { return parentTransform == null ? localPos : parentTransform.TransformPoint(localPos); }
            set { localPos = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation {
            get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
            set { localRot = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        /// <summary>
        /// Setting the parent keeps the world position, rotation and scale, as Unity does.
        /// </summary>
        public Transform parent {
            get { return parentTransform; }
            set {
                var pos = position;
                var rot = rotation;
                var scale = lossyScale;
                Detach();
                if (value != null) {
                    Attach(value);
                }
                position = pos;
                rotation = rot;
                localScale = parentTransform == null ? scale : Divide(scale, parentTransform.lossyScale);
            }
        }

        public int childCount {
            get { return children.Count; }
        }

        public Transform GetChild(int index) {
            // An index out of range throws ArgumentOutOfRangeException from the list here. Unity
            // throws a UnityException for a child index out of bounds.
            return children[index];
        }

        public Transform Find(string name) {
            // This matches only a direct child whose name equals the string exactly. Unity's
            // Transform.Find also takes a slash-separated path and follows it down the hierarchy,
            // which this stub does not.
            return children.Find(c => c.name == name);
        }

        public Vector3 TransformPoint(Vector3 point) {
            return position + rotation * Vector3.Scale(lossyScale, point);
        }

        public Vector3 InverseTransformPoint(Vector3 point) {
            return Divide(Quaternion.Inverse(rotation) * (point - position), lossyScale);
        }

        public void LookAt(Vector3 worldPosition) {
            rotation = Quaternion.LookRotation(worldPosition - position);
        }

        static Vector3 Divide(Vector3 a, Vector3 b) {
            return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z);
        }

        internal void CopyLocal(Transform other) {
            localPos = other.localPos;
            localRot = other.localRot;
            localScl = other.localScl;
        }

        internal void Attach(Transform newParent) {
            parentTransform = newParent;
            newParent.children.Add(this);
        }

        internal void Detach() {
            if (parentTransform != null) {
                parentTransform.children.Remove(this);
                parentTransform = null;
            }
        }
    }
}
