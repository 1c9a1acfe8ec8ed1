// Stands in for UnityEngine.Component, Behaviour and MonoBehaviour: parts of a GameObject. Lifecycle
// messages reach components through the pelvatra.messages interfaces they implement.
using System;
using pelvatra.messages;

namespace UnityEngine {
    public partial class Component : Object {
        internal GameObject owner;
        internal bool awoken;
        internal bool started;

        public GameObject gameObject {
            get { return owner; }
        }

        public Transform transform {
            get { return owner.transform; }
        }

        public override string name {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public Component GetComponent(Type type) {
            return owner.GetComponent(type);
        }

        public Component GetComponent(string type) {
            return owner.GetComponent(type);
        }

        public Component GetComponentInChildren(Type type) {
            return owner.GetComponentInChildren(type);
        }

        /// <summary>
        /// Called on a copy made by Instantiate, after its fields were copied: mutable engine state
        /// the copy must not share with the original is replaced here.
        /// </summary>
        internal virtual void Copied() {
        }

        internal void SendAwake() {
            if (awoken) {
                return;
            }
            awoken = true;
            if (this is IAwake a) {
                Send("Awake", a.Awake);
            }
        }

        internal void SendDestroy() {
            if (destroyed) {
                return;
            }
            if (awoken && this is IOnDestroy d) {
                Send("OnDestroy", d.OnDestroy);
            }
            destroyed = true;
        }

        /// <summary>
        /// As in Unity, an exception in a message is reported and the frame goes on.
        /// </summary>
        internal void Send(string message, Func<object> call) {
            try {
                call();
            } catch (Exception e) {
                Host.Player.Error(GetType().FullName + "." + message, e);
            }
        }
    }

    public partial class Behaviour : Component {
    }

    public partial class MonoBehaviour : Behaviour {
    }
}
