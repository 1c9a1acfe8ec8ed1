/*
 * Holds the state of a color tween on a Unity object in public mutable fields. The static
 * constructor loads the tween.core Clojure namespace and caches Clojure vars and constants. Awake
 * fills in the getter and color-add functions, a default duration and the start time. It then
 * reads the current and target colors from the object's Renderer, going through cached dynamic
 * call sites. OnDestroy removes the tween's uid from the shared registry atom.
 */
using System;
using System.Runtime.CompilerServices;
using clojure.lang;

namespace tween.core {
    [Serializable]
    public partial class TweenBehaviour : UnityEngine.MonoBehaviour, IType, pelvatra.messages.IOnDestroy, pelvatra.messages.IAwake, pelvatra.messages.IUpdate {
        /// <summary>
        /// These are var handles cached once in the static constructor; code reads their roots at
        /// call time, so a later redefinition of a var is picked up.
        /// </summary>
        protected internal static Var SwapVar;
        protected internal static Var RegistryVar;
        protected internal static Var DissocVar;
        protected internal static Var NotVar;
        protected internal static Var LessThanVar;
        protected internal static Var GreaterThanVar;
        protected internal static Var MinusVar;
        protected internal static Var FloatVar;
        /// <summary>
        /// One and DefaultDuration are boxed doubles; DefaultDuration (5.0) is the value Awake
        /// writes into duration.
        /// </summary>
        protected internal static object One;
        /// <summary>
        /// This is the type object for UnityEngine.Renderer, looked up by name and passed to the
        /// GetComponent call sites in Awake.
        /// </summary>
        protected internal static object RendererType;
        protected internal static Var FinishVar;
        protected internal static Var DivideVar;
        protected internal static object DefaultDuration;
        /// <summary>
        /// The field order here matches both getBasis and the constructor parameters.
        /// </summary>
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
        public UnityEngine.Color value;
        public UnityEngine.Color target;

        /// <summary>
        /// The tween.core namespace is required before its vars are looked up, so REGISTRY and
        /// finish have their definitions loaded by the time their roots are read.
        /// </summary>
        static TweenBehaviour() {
            ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "tween.core"));
            SwapVar = RT.var("clojure.core", "swap!");
            RegistryVar = RT.var("tween.core", "REGISTRY");
            DissocVar = RT.var("clojure.core", "dissoc");
            NotVar = RT.var("clojure.core", "not");
            LessThanVar = RT.var("clojure.core", "<");
            GreaterThanVar = RT.var("clojure.core", ">");
            MinusVar = RT.var("clojure.core", "-");
            FloatVar = RT.var("clojure.core", "float");
            One = 1d;
            RendererType = RT.classForName("UnityEngine.Renderer");
            FinishVar = RT.var("tween.core", "finish");
            DivideVar = RT.var("clojure.core", "/");
            DefaultDuration = 5d;
        }

        /// <summary>
        /// Copies each argument into the field of the same name; Awake later overwrites getfn,
        /// addfn, duration, start, value and target.
        /// </summary>
        public TweenBehaviour(bool active, double delay, double start, double duration, bool relative, float ratio, int uid, object getfn, object addfn, object easefn, object easesig, UnityEngine.Color value, UnityEngine.Color target) {
            this.active = active;
            this.delay = delay;
            this.start = start;
            this.duration = duration;
            this.relative = relative;
            this.ratio = ratio;
            this.uid = uid;
            this.getfn = getfn;
            this.addfn = addfn;
            this.easefn = easefn;
            this.easesig = easesig;
            this.value = value;
            this.target = target;
        }

        /// <summary>
        /// Describes every field as a Clojure symbol marked unsynchronized-mutable, in the same
        /// order as the constructor parameters.
        /// </summary>
        public static IPersistentVector getBasis() => RT.vector(new object[] {
            MutableField("active", "boolean"),
            MutableField("delay", "System.Double"),
            MutableField("start", "System.Double"),
            MutableField("duration", "System.Double"),
            MutableField("relative", "boolean"),
            MutableField("ratio", "float"),
            MutableField("uid", "int"),
            MutableField("getfn", null),
            MutableField("addfn", null),
            MutableField("easefn", null),
            MutableField("easesig", null),
            MutableField("value", "Color"),
            MutableField("target", "Color")
        });

        /// <summary>
        /// Builds a symbol whose metadata sets :unsynchronized-mutable to true and, when tag is not
        /// null, also sets :tag to a symbol of that name. For example, ratio gets
        /// {:unsynchronized-mutable true, :tag float}, while getfn gets only the mutable flag.
        /// </summary>
        static object MutableField(string name, string tag) {
            var symbol = (IObj)Symbol.intern(null, name);
            IPersistentMap meta = tag == null
                ? RT.map(RT.keyword(null, "unsynchronized-mutable"), true)
                : RT.map(RT.keyword(null, "unsynchronized-mutable"), true, RT.keyword(null, "tag"), Symbol.intern(null, tag));
            return symbol.withMeta(meta);
        }

        /// <summary>
        /// Runs setup in a fixed order: the function fields, a 5.0 duration, start at the current
        /// game time, then value and target, both read from this object's Renderer material color.
        /// Returns whatever the final setter returns.
        /// </summary>
        public object Awake() {
            Reflector.SetInstanceFieldOrProperty(this, "getfn", new GetterFunction());
            Reflector.SetInstanceFieldOrProperty(this, "addfn", new ColorAddFunction());
            Reflector.SetInstanceFieldOrProperty(this, "duration", DefaultDuration);
            Reflector.SetInstanceFieldOrProperty(this, "start", UnityEngine.Time.time);
            // Reads inside out: GetComponent with the Renderer type on this object, then the
            // material member of the result, then the color member of that material.
            Reflector.SetInstanceFieldOrProperty(this, "value", ReadColorOne(ReadMaterialOne(CallGetComponentOne(this, RendererType))));
            // Target is read again through a separate set of sites rather than copied from value.
            return Reflector.SetInstanceFieldOrProperty(this, "target", ReadColorTwo(ReadMaterialTwo(CallGetComponentTwo(this, RendererType))));
        }

        /// <summary>
        /// Each reader goes through its own cached site in TweenBehaviourSites;
        /// the One/Two/Three suffixes pick distinct sites, not different members.
        /// </summary>
        public static object ReadColorOne(object instance) {
            // The site's Target delegate is called with the site itself as first argument, which
            // lets the runtime binder check and update the site's cache for the instance's type.
            var site = TweenBehaviourSites.ColorOneSite;
            return site.Target(site, instance);
        }

        public static object ReadMaterialOne(object instance) {
            var site = TweenBehaviourSites.MaterialOneSite;
            return site.Target(site, instance);
        }

        public static object CallGetComponentOne(object instance, object type) {
            // The delegate type here takes the site, the instance and the type object, matching
            // the three arguments passed to Target.
            CallSite<GetComponentSiteOne> site = TweenBehaviourSites.GetComponentOneSite;
            return site.Target(site, instance, type);
        }

        public static object ReadColorTwo(object instance) {
            var site = TweenBehaviourSites.ColorTwoSite;
            return site.Target(site, instance);
        }

        public static object ReadMaterialTwo(object instance) {
            var site = TweenBehaviourSites.MaterialTwoSite;
            return site.Target(site, instance);
        }

        public static object CallGetComponentTwo(object instance, object type) {
            CallSite<GetComponentSiteTwo> site = TweenBehaviourSites.GetComponentTwoSite;
            return site.Target(site, instance, type);
        }

        public static object ReadActive(object instance) {
            var site = TweenBehaviourSites.ActiveSite;
            return site.Target(site, instance);
        }

        /// <summary>
        /// Each numbered reader of the same member goes through a site of its own, so the caches of
        /// those sites fill independently.
        /// </summary>
        public static object ReadStartOne(object instance) {
            var site = TweenBehaviourSites.StartOneSite;
            return site.Target(site, instance);
        }

        public static object ReadStartTwo(object instance) {
            var site = TweenBehaviourSites.StartTwoSite;
            return site.Target(site, instance);
        }

        public static object ReadDurationOne(object instance) {
            var site = TweenBehaviourSites.DurationOneSite;
            return site.Target(site, instance);
        }

        public static object CallGetComponentThree(object instance, object type) {
            CallSite<GetComponentSiteThree> site = TweenBehaviourSites.GetComponentThreeSite;
            return site.Target(site, instance, type);
        }

        public static object ReadValueOne(object instance) {
            var site = TweenBehaviourSites.ValueOneSite;
            return site.Target(site, instance);
        }

        public static object ReadTargetOne(object instance) {
            var site = TweenBehaviourSites.TargetOneSite;
            return site.Target(site, instance);
        }

        public static object ReadRatioOne(object instance) {
            var site = TweenBehaviourSites.RatioOneSite;
            return site.Target(site, instance);
        }

        public static object ReadStartThree(object instance) {
            var site = TweenBehaviourSites.StartThreeSite;
            return site.Target(site, instance);
        }

        public static object ReadDurationTwo(object instance) {
            var site = TweenBehaviourSites.DurationTwoSite;
            return site.Target(site, instance);
        }

        public static object ReadUidOne(object instance) {
            var site = TweenBehaviourSites.UidOneSite;
            return site.Target(site, instance);
        }

        public static object ReadEasefn(object instance) {
            var site = TweenBehaviourSites.EasefnSite;
            return site.Target(site, instance);
        }

        public static object ReadStartFour(object instance) {
            var site = TweenBehaviourSites.StartFourSite;
            return site.Target(site, instance);
        }

        public static object ReadDurationThree(object instance) {
            var site = TweenBehaviourSites.DurationThreeSite;
            return site.Target(site, instance);
        }

        public static object CallGetComponentFour(object instance, object type) {
            CallSite<GetComponentSiteFour> site = TweenBehaviourSites.GetComponentFourSite;
            return site.Target(site, instance, type);
        }

        public static object ReadValueTwo(object instance) {
            var site = TweenBehaviourSites.ValueTwoSite;
            return site.Target(site, instance);
        }

        public static object ReadTargetTwo(object instance) {
            var site = TweenBehaviourSites.TargetTwoSite;
            return site.Target(site, instance);
        }

        public static object ReadRatioTwo(object instance) {
            var site = TweenBehaviourSites.RatioTwoSite;
            return site.Target(site, instance);
        }

        /// <summary>
        /// Removes this tween from the shared registry: swap! applies dissoc to the atom held in
        /// REGISTRY, using this object's uid as the key, and returns the new registry map. A uid
        /// that is absent from the map leaves the map unchanged.
        /// </summary>
        public object OnDestroy() => ((IFn)SwapVar.getRawRoot()).invoke(RegistryVar.getRawRoot(), DissocVar.getRawRoot(), ReadUidTwo(this));

        /// <summary>
        /// Reads uid through its own site like the other readers; OnDestroy passes the result
        /// straight to dissoc as the key.
        /// </summary>
        public static object ReadUidTwo(object instance) {
            var site = TweenBehaviourSites.UidTwoSite;
            return site.Target(site, instance);
        }

        /// <summary>
        /// Returns false for every arity, unlike ColorAddFunction, which accepts exactly two.
        /// </summary>
        public bool HasArity(int arity) => false;
    }
}
