// Seer's missing Update: the camera turns toward the dancers' centre, (:median @weapon.junk/DATA).
using clojure.lang;

namespace weapon.junk {
    public partial class Seer {
        /// <summary>
        /// Each frame the camera turns a frame's time of the way toward the median; nothing turns
        /// before dance-data has put one in DATA.
        /// </summary>
        public object Update() {
            object median = MedianLookupThunk.get(((IFn)DerefVar.getRawRoot()).invoke(SeerDataVar.getRawRoot()));
            if (median == null) {
                return null;
            }
            return ((IFn)LerpLookVar.getRawRoot()).invoke(((IFn)GoVar.getRawRoot()).invoke(this), median, UnityEngine.Time.deltaTime);
        }
    }
}
