// Stands in for UnityEngine.Object: named engine objects, Unity-style null for destroyed objects,
// Instantiate (copies an object with its children and components) and Destroy.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {
    public partial class Object {
        internal string objectName;
        internal bool destroyed;

        public virtual string name {
            get { return objectName; }
            set { objectName = value; }
        }

        static bool IsNull(Object o) {
            return (object)o == null || o.destroyed;
        }

        public static bool operator ==(Object a, Object b) {
            if (IsNull(a) || IsNull(b)) {
                return IsNull(a) && IsNull(b);
            }
            return (object)a == (object)b;
        }

        public static bool operator !=(Object a, Object b) {
            return !(a == b);
        }

        public override bool Equals(object other) {
            if (other == null) {
                return destroyed;
            }
            return other is Object o && this == o;
        }

        public override int GetHashCode() {
            return RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString() {
            return name + " (" + GetType().FullName + ")";
        }

        public static Object Instantiate(Object original) {
            if (original is Component c) {
                return ((GameObject)Instantiate(c.gameObject)).GetComponent(c.GetType());
            }
            if (original is GameObject go) {
                var map = new Dictionary<Object, Object>();
                var copy = go.CopyTree(null, map);
                copy.FixReferences(map);
                copy.AwakeTree();
                return copy;
            }
            // The copy keeps the original's name unchanged, unlike Unity, whose clones get "
            // (Clone)" appended to it.
            var other = (Object)RuntimeHelpers.GetUninitializedObject(original.GetType());
            CopyFields(original, other);
            return other;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            var copy = Instantiate(original);
            var t = copy is Component c ? c.transform : ((GameObject)copy).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Destroys at once, unlike Unity, which defers destruction until after the current Update
        /// loop; destroyed objects then compare equal to null.
        /// </summary>
        public static void Destroy(Object o) {
            if (IsNull(o)) {
                return;
            }
            if (o is GameObject go) {
                go.DestroyTree();
            } else if (o is Component c && !(c is Transform)) {
                c.gameObject.RemoveComponent(c);
            } else {
                // A Transform is only marked destroyed here, where Unity refuses to destroy a
                // Transform and logs an error instead.
                o.destroyed = true;
            }
        }

        /// <summary>
        /// Copies every instance field, walking up to Object; references into the copied tree are
        /// mapped to their copies afterwards by RemapFields.
        /// </summary>
        internal static void CopyFields(object from, object to) {
            for (var t = from.GetType(); t != null && t != typeof(object); t = t.BaseType) {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    f.SetValue(to, f.GetValue(from));
                }
            }
        }

        internal static void RemapFields(object target, Dictionary<Object, Object> map) {
            for (var t = target.GetType(); t != null && t != typeof(object); t = t.BaseType) {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    if (f.GetValue(target) is Object o && map.TryGetValue(o, out var copy) && f.FieldType.IsInstanceOfType(copy)) {
                        f.SetValue(target, copy);
                    }
                }
            }
        }
    }
}
