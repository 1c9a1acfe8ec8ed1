// The tween component tween.core/position starts: eases the transform's position from value to
// target, in the shape of TweenBehaviour.
using System;
using clojure.lang;

namespace tween.core {
    [Serializable]
    public partial class PositionBehaviour : UnityEngine.MonoBehaviour, IType, pelvatra.messages.IOnDestroy, pelvatra.messages.IAwake, pelvatra.messages.IUpdate {
        /// <summary>
        /// Looked up once; Update uses finish and OnDestroy uses swap!, dissoc and REGISTRY.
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
        public UnityEngine.Vector3 value;
        public UnityEngine.Vector3 target;

        /// <summary>
        /// Requiring tween.core binds the roots of REGISTRY and finish before any frame can
        /// dereference them.
        /// </summary>
        static PositionBehaviour() {
            ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "tween.core"));
            SwapVar = RT.var("clojure.core", "swap!");
            RegistryVar = RT.var("tween.core", "REGISTRY");
            DissocVar = RT.var("clojure.core", "dissoc");
            FinishVar = RT.var("tween.core", "finish");
        }

        /// <summary>
        /// Defaults until Tween.invoke overwrites them: getfn reads the world position, addfn adds
        /// Vector3s for :+ tweens, duration is 5 seconds, and value equals target so an unstarted
        /// tween would move nothing. active stays false until a tween starts.
        /// </summary>
        public object Awake() {
            getfn = new PositionGetterFunction();
            addfn = new Vector3AddFunction();
            duration = 5d;
            start = UnityEngine.Time.time;
            value = target = transform.position;
            return null;
        }

        /// <summary>
        /// Runs once Time.time passes start; the last frame sets the target exactly, stops the tween
        /// and calls tween.core/finish with its uid.
        /// </summary>
        public object Update() {
            // The guard holds the object still while inactive or while Time.time has not passed
            // start, which includes the delay.
            double time = UnityEngine.Time.time;
            if (!active || !(time > start)) {
                return null;
            }
            // Example: start 1, duration 2, time 2 gives progress 0.5; with duration 0 the
            // quotient is +Infinity and the tween ends this frame.
            double progress = (time - start) / duration;
            if (!(progress < 1d)) {
                ratio = 1f;
                active = false;
                // The last frame writes target directly instead of lerping, so the final position
                // is exact even if the ease function does not return 1.
                transform.position = target;
                // finish gets the component and the uid; its result becomes Update's result.
                return ((IFn)FinishVar.getRawRoot()).invoke(this, uid);
            }
            ratio = RT.floatCast(((IFn)easefn).invoke(progress));
            // LerpUnclamped follows the ratio beyond 0..1 instead of clamping; from (0,0,0) to
            // (4,0,0) at ratio 0.25 gives (1,0,0).
            transform.position = UnityEngine.Vector3.LerpUnclamped(value, target, ratio);
            return null;
        }

        /// <summary>
        /// Removes the running entry for this uid from REGISTRY when the component is destroyed.
        /// </summary>
        public object OnDestroy() => ((IFn)SwapVar.getRawRoot()).invoke(RegistryVar.getRawRoot(), DissocVar.getRawRoot(), uid);

        public bool HasArity(int arity) => false;
    }
}
