// Stands in for UnityEngine.Animator, AnimatorStateInfo and Animation: the current state (one of the
// states the assets file lists) and the bool and float parameters.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public partial class Animator : Behaviour {
        internal string[] states = new string[0];
        string current;
        Dictionary<string, bool> bools = new Dictionary<string, bool>();
        Dictionary<string, float> floats = new Dictionary<string, float>();

        public void Play(string stateName) {
            if (Array.IndexOf(states, stateName) >= 0) {
                current = stateName;
            }
        }

        public void CrossFade(string stateName, float transitionDuration) {
            // transitionDuration is ignored and the state changes at once, whereas Unity blends
            // into the new state over that time.
            Play(stateName);
        }

        /// <summary>
        /// layerIndex is ignored here, while Unity reads the state of the layer it names.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) {
            return new AnimatorStateInfo { state = current ?? (states.Length > 0 ? states[0] : null) };
        }

        public void SetBool(string name, bool value) {
            bools[name] = value;
        }

        public bool GetBool(string name) {
            return bools.TryGetValue(name, out var value) && value;
        }

        public void SetFloat(string name, float value) {
            floats[name] = value;
        }

        public float GetFloat(string name) {
            return floats.TryGetValue(name, out var value) ? value : 0f;
        }

        internal override void Copied() {
            bools = new Dictionary<string, bool>(bools);
            floats = new Dictionary<string, float>(floats);
        }
    }

    public partial struct AnimatorStateInfo {
        internal string state;

        public bool IsName(string name) {
            return name == state;
        }
    }

    public partial class Animation : Behaviour {
    }
}
