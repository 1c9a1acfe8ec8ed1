// Stands in for UnityEngine.GameObject: a named, activatable object with a Transform and components.
// Objects made by `new` live in the scene; prefab and scene templates read from the assets file do not.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {
    public partial class GameObject : Object {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool template;
        readonly Transform ownTransform;

        public GameObject() : this("New Game Object") {
        }

        public GameObject(string name) : this(name, false) {
        }

        internal GameObject(string name, bool template) {
            objectName = name;
            this.template = template;
            active = true;
            ownTransform = new Transform();
            ownTransform.owner = this;
            components.Add(ownTransform);
            if (!template) {
                live.Add(this);
            }
        }

        public Transform transform {
            get { return ownTransform; }
        }

        public bool active { get; set; }

        internal bool activeInHierarchy {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Components without a parameterless constructor (deftype behaviours) are made without one,
        /// as Unity does; a component added to a live object gets Awake at once.
        /// </summary>
        public Component AddComponent(Type type) {
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            var c = (Component)(ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type));
            c.owner = this;
            components.Add(c);
            if (!template) {
                c.SendAwake();
            }
            return c;
        }

        public Component GetComponent(Type type) {
            return components.Find(c => type.IsInstanceOfType(c));
        }

        public Component GetComponent(string type) {
            return components.Find(c => c.GetType().Name == type);
        }

        /// <summary>
        /// Inactive children are searched too, while Unity returns a component only from an active
        /// GameObject; the search is depth first in both.
        /// </summary>
        public Component GetComponentInChildren(Type type) {
            var found = GetComponent(type);
            for (int i = 0; found == null && i < transform.childCount; i++) {
                found = transform.GetChild(i).gameObject.GetComponentInChildren(type);
            }
            return found;
        }

        public static GameObject Find(string name) {
            // Only an exact match of the whole name is found here, while Unity's Find also takes a
            // path with slashes to look below a parent.
            return live.Find(go => go.name == name && go.activeInHierarchy);
        }

        internal GameObject CopyTree(Transform parent, Dictionary<Object, Object> map) {
            var copy = new GameObject(objectName);
            copy.active = active;
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.CopyLocal(transform);
            if (parent != null) {
                copy.transform.Attach(parent);
            }
            foreach (var c in components) {
                if (c is Transform) {
                    continue;
                }
                var other = (Component)RuntimeHelpers.GetUninitializedObject(c.GetType());
                CopyFields(c, other);
                other.owner = copy;
                other.awoken = other.started = false;
                other.Copied();
                copy.components.Add(other);
                map[c] = other;
            }
            foreach (var child in transform.children) {
                child.gameObject.CopyTree(copy.transform, map);
            }
            return copy;
        }

        internal void FixReferences(Dictionary<Object, Object> map) {
            foreach (var c in components) {
                if (!(c is Transform)) {
                    RemapFields(c, map);
                }
            }
            foreach (var child in transform.children) {
                child.gameObject.FixReferences(map);
            }
        }

        internal void AwakeTree() {
            foreach (var c in components.ToArray()) {
                c.SendAwake();
            }
            foreach (var child in transform.children.ToArray()) {
                child.gameObject.AwakeTree();
            }
        }

        internal void RemoveComponent(Component c) {
            components.Remove(c);
            c.SendDestroy();
        }

        internal void DestroyTree() {
            if (destroyed) {
                return;
            }
            foreach (var child in transform.children.ToArray()) {
                child.gameObject.DestroyTree();
            }
            live.Remove(this);
            transform.Detach();
            foreach (var c in components.ToArray()) {
                c.SendDestroy();
            }
            destroyed = true;
        }
    }
}
