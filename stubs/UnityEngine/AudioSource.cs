// Stands in for UnityEngine.AudioSource and AudioClip: nothing sounds; a source records the names of
// the clips it played, in order.
using System.Collections.Generic;

namespace UnityEngine {
    public partial class AudioSource : Behaviour {
        public AudioClip clip;
        public List<string> played = new List<string>();

        public void Play() {
            played.Add(clip.name);
        }

        public void PlayOneShot(AudioClip clip) {
            played.Add(clip.name);
        }

        internal override void Copied() {
            played = new List<string>();
        }
    }

    public partial class AudioClip : Object {
    }
}
