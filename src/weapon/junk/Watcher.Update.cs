// Watcher's missing Update: the personal spot turns toward its target, the fighter's transform.
using clojure.lang;

namespace weapon.junk {
    public partial class Watcher {
        public object Update() {
            return ((IFn)WatcherLerpLookVar.getRawRoot()).invoke(((IFn)WatcherGoVar.getRawRoot()).invoke(this), target, UnityEngine.Time.deltaTime);
        }
    }
}
