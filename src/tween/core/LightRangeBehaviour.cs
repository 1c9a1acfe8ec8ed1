// The tween component tween.core/light-range starts: eases the range of the object's Light from
// value to target, in the shape of TweenBehaviour.
using System;
using clojure.lang;

namespace tween.core {
    [Serializable]
    public partial class LightRangeBehaviour : UnityEngine.MonoBehaviour, IType, pelvatra.messages.IOnDestroy, pelvatra.messages.IAwake, pelvatra.messages.IUpdate {
        /// <summary>
        /// Resolved once in the static constructor; Update reaches finish through FinishVar and
        /// OnDestroy reaches REGISTRY through swap! and dissoc.
        /// </summary>
        protected internal static Var SwapVar;
        protected internal static Var RegistryVar;
        protected internal static Var DissocVar;
        protected internal static Var FinishVar;
        public bool active;
        public double delay;
        public double start;
        public double duration;
        public bool relative;
        public float ratio;
        public int uid;
        public object getfn;
        public object addfn;
        public object easefn;
        public object easesig;
        public float value;
        public float target;

        /// <summary>
        /// tween.core is required first so the roots of REGISTRY and finish are bound before Update
        /// or OnDestroy dereferences them.
        /// </summary>
        static LightRangeBehaviour() {
            ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "tween.core"));
            SwapVar = RT.var("clojure.core", "swap!");
            RegistryVar = RT.var("tween.core", "REGISTRY");
            DissocVar = RT.var("clojure.core", "dissoc");
            FinishVar = RT.var("tween.core", "finish");
        }

        /// <summary>
        /// Sets the defaults a tween overrides: getfn reads the Light's range, addfn adds floats
        /// for relative targets, and value and target both start at the current range. active keeps
        /// its default false, so nothing runs until Tween.invoke starts it. Without a Light,
        /// GetComponent returns null and the range read throws.
        /// </summary>
        public object Awake() {
            getfn = new LightRangeGetterFunction();
            addfn = new FloatAddFunction();
            duration = 5d;
            start = UnityEngine.Time.time;
            value = target = ((UnityEngine.Light)GetComponent(typeof(UnityEngine.Light))).range;
            return null;
        }

        /// <summary>
        /// Runs once Time.time passes start; the last frame sets the target exactly, stops the tween
        /// and calls tween.core/finish with its uid.
        /// </summary>
        public object Update() {
            // Frames up to and including start are skipped, which is how the delay is waited out.
            double time = UnityEngine.Time.time;
            if (!active || !(time > start)) {
                return null;
            }
            // Example: start 2, duration 5, time 4.5 gives progress 0.5. A duration of 0 gives
            // +Infinity because time - start is positive here, so the final branch runs at once.
            double progress = (time - start) / duration;
            if (!(progress < 1d)) {
                ratio = 1f;
                active = false;
                ((UnityEngine.Light)GetComponent(typeof(UnityEngine.Light))).range = target;
                // Returns whatever finish returns, which removes this uid from REGISTRY and fires
                // the callback and links.
                return ((IFn)FinishVar.getRawRoot()).invoke(this, uid);
            }
            // Example: value 10, target 20, linear ease at progress 0.5 gives ratio 0.5 and range
            // 15; the formula is not clamped, so a ratio above 1 would overshoot.
            ratio = RT.floatCast(((IFn)easefn).invoke(progress));
            ((UnityEngine.Light)GetComponent(typeof(UnityEngine.Light))).range = value + (target - value) * ratio;
            return null;
        }

        /// <summary>
        /// Drops this uid from REGISTRY so a destroyed component leaves no entry behind; for a
        /// component never started, uid is 0 and dissoc of an absent key leaves the map as it was.
        /// </summary>
        public object OnDestroy() => ((IFn)SwapVar.getRawRoot()).invoke(RegistryVar.getRawRoot(), DissocVar.getRawRoot(), uid);

        public bool HasArity(int arity) => false;
    }
}
