// The tween.core namespace, missing from the tree, written anew from its callers: scale, position and
// light-range make tweens, link! chains them, finish ends one, REGISTRY holds the running ones by uid.
using System;
using System.Collections;
using clojure.lang;

[System.ComponentModel.Description(@"{:clojure-namespace tween.core}")]
public class TweenCoreNamespace{
	protected internal static Var InNsVar;
	protected internal static AFn TweenNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Keyword FileKey;
	protected internal static Keyword ArglistsKey;
	protected internal static Var RegistryVar;
	protected internal static Var AtomVar;
	protected internal static Var FinishVar;
	protected internal static object FinishArglists;
	protected internal static Var ScaleVar;
	protected internal static Var PositionVar;
	protected internal static Var LightRangeVar;
	protected internal static object TweenArglists;
	protected internal static Var LinkVar;
	protected internal static object LinkArglists;

	/// <summary>
	/// Constants are built inside a pushed namespace binding that the finally always pops, even
	/// when a lookup throws.
	/// </summary>
	static TweenCoreNamespace(){
		try{
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	/// <summary>
	/// Runs in order: switch to tween.core, refer clojure.core and require tween.protocols,
	/// register the lib, then bind the vars. Each tween var wraps its component type, found by name
	/// through RT.classForName, so those types must be loadable at this point.
	/// </summary>
	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(TweenNsSymbol);
		((IFn)(new TweenCoreImporter())).invoke();
		if(!(((Symbol)(TweenNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(TweenNsSymbol)));
		}
		RegistryVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj"));
		// REGISTRY maps uid to running Tween; each Initialize call binds a new empty atom,
		// dropping whatever the old one held.
		RegistryVar.bindRoot(((IFn)(AtomVar.getRawRoot())).invoke(PersistentArrayMap.EMPTY));
		FinishVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj", ArglistsKey,FinishArglists));
		FinishVar.bindRoot(new FinishTween());
		ScaleVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj", ArglistsKey,TweenArglists));
		ScaleVar.bindRoot(new Tweener(RT.classForName("tween.core.ScaleBehaviour")));
		PositionVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj", ArglistsKey,TweenArglists));
		PositionVar.bindRoot(new Tweener(RT.classForName("tween.core.PositionBehaviour")));
		LightRangeVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj", ArglistsKey,TweenArglists));
		LightRangeVar.bindRoot(new Tweener(RT.classForName("tween.core.LightRangeBehaviour")));
		LinkVar.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey,@"tween/core.clj", ArglistsKey,LinkArglists));
		LinkVar.bindRoot(new LinkTweens());
	}

	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		TweenNsSymbol = Symbol.intern(null, "tween.core");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		FileKey = RT.keyword(null, "file");
		ArglistsKey = RT.keyword(null, "arglists");
		RegistryVar = RT.var("tween.core", "REGISTRY");
		AtomVar = RT.var("clojure.core", "atom");
		FinishVar = RT.var("tween.core", "finish");
		// Arglists metadata mirrors the signatures: finish [c uid], scale/position/light-range
		// [target & opts], link! [a b & more].
		FinishArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "c"), Symbol.intern(null, "uid")})}));
		ScaleVar = RT.var("tween.core", "scale");
		PositionVar = RT.var("tween.core", "position");
		LightRangeVar = RT.var("tween.core", "light-range");
		TweenArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "target"), Symbol.intern(null, "&"), Symbol.intern(null, "opts")})}));
		LinkVar = RT.var("tween.core", "link!");
		LinkArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b"), Symbol.intern(null, "&"), Symbol.intern(null, "more")})}));
	}
}

/// <summary>
/// (refer 'clojure.core) (require 'tween.protocols)
/// </summary>
[Serializable]
public class TweenCoreImporter : AFunction{
	protected internal static Var ReferVar;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var RequireVar;
	protected internal static AFn ProtocolsNsSymbol;

	static TweenCoreImporter(){
		ReferVar = RT.var("clojure.core", "refer");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		RequireVar = RT.var("clojure.core", "require");
		ProtocolsNsSymbol = Symbol.intern(null, "tween.protocols");
	}

	/// <summary>
	/// The empty push keeps thread bindings balanced: the finally pops it whether refer or require
	/// throws. Returns require's result.
	/// </summary>
	public override object invoke(){
		Var.pushThreadBindings(PersistentArrayMap.EMPTY);
		try{
			((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
			return ((IFn)(RequireVar.getRawRoot())).invoke(ProtocolsNsSymbol);
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

/// <summary>
/// (fn [target & opts]) over one tween component type. Each option is read by kind: a number is the
/// duration, :+ makes the tween relative, another keyword names the easing, a map is merged in,
/// any other function is called with the object when the tween ends.
/// </summary>
[Serializable]
public class Tweener : RestFn{
	protected internal static Var MergeVar;
	protected internal static Keyword TargetKey;
	protected internal static Keyword DurationKey;
	protected internal static Keyword DelayKey;
	protected internal static Keyword RelativeKey;
	protected internal static Keyword EaseKey;
	protected internal static Keyword EasesigKey;
	protected internal static Keyword CallbackKey;
	protected internal static Keyword PlusKey;
	protected internal static object DefaultDuration;
	protected internal static object DefaultDelay;
	protected internal static IPersistentMap Easings;
	protected internal static object Linear;
	public object kind;

	static Tweener(){
		MergeVar = RT.var("clojure.core", "merge");
		TargetKey = RT.keyword(null, "target");
		DurationKey = RT.keyword(null, "duration");
		DelayKey = RT.keyword(null, "delay");
		RelativeKey = RT.keyword(null, "relative");
		EaseKey = RT.keyword(null, "ease");
		EasesigKey = RT.keyword(null, "easesig");
		CallbackKey = RT.keyword(null, "callback");
		PlusKey = RT.keyword(null, "+");
		DefaultDuration = 5d;
		DefaultDelay = 0d;
		// Linear is power 1, so t^1 = t; :pow2 and :pow3 are the only named easings.
		Linear = new EaseFunction(1d);
		Easings = RT.map(RT.keyword(null, "pow2"), new EaseFunction(2d), RT.keyword(null, "pow3"), new EaseFunction(3d));
	}

	/// <summary>
	/// kind is the component Type; Tween.invoke casts it to Type for GetComponent and AddComponent.
	/// </summary>
	public Tweener(object kind){
		this.kind = kind;
	}

	/// <summary>
	/// One fixed argument, target; everything after it arrives as the opts seq.
	/// </summary>
	public override int getRequiredArity(){
		return 1;
	}

	/// <summary>
	/// Options apply left to right and later ones override earlier ones, e.g. (position v 1.5 :pow2
	/// :+) gives duration 1.5, ease pow2 and relative true, while (scale v 2 3) ends with duration
	/// 3. Only a map can set :delay, and a map may also replace :target.
	/// </summary>
	public override object doInvoke(object target, object opts){
		IPersistentMap fields = RT.mapUniqueKeys(TargetKey, target, DurationKey, DefaultDuration, DelayKey, DefaultDelay, RelativeKey, false, EaseKey, Linear, EasesigKey, null, CallbackKey, null);
		for(ISeq s = RT.seq(opts); s != null; s = s.next()){
			object o = s.first();
			// Keywords are interned, so the reference comparison matches :+.
			if(o == PlusKey){
				fields = (IPersistentMap)fields.assoc(RelativeKey, true);
			} else if(o is Keyword){
				// An unknown keyword falls back to Linear, yet :easesig still records that
				// keyword.
				fields = (IPersistentMap)fields.assoc(EaseKey, Easings.valAt(o, Linear)).assoc(EasesigKey, o);
			} else if(o is IPersistentMap){
				// merge lets the map's values win over the defaults and earlier options.
				fields = (IPersistentMap)((IFn)(MergeVar.getRawRoot())).invoke(fields, o);
			} else if(o is IFn){
				// This check must stay after the Keyword and map checks: keywords and maps are
				// also IFn, so testing IFn first would turn :pow2 or an options map into a
				// callback.
				fields = (IPersistentMap)fields.assoc(CallbackKey, o);
			} else {
				fields = (IPersistentMap)fields.assoc(DurationKey, o);
			}
		}
		// A new tween starts with no links, as an empty vector that link! conjoins onto.
		return new tween.core.Tween(kind, fields, PersistentVector.EMPTY);
	}

	public override bool HasArity(int arity){
		return arity >= 1;
	}
}

/// <summary>
/// t raised to the power: 1 is linear, :pow2 and :pow3 ease in.
/// </summary>
[Serializable]
public class EaseFunction : AFunction{
	public double power;

	public EaseFunction(double power){
		this.power = power;
	}

	/// <summary>
	/// Example: power 2 at t 0.5 gives 0.25; for t in 0..1 every power here stays in 0..1 and
	/// reaches 1 at t 1.
	/// </summary>
	public override object invoke(object t){
		return Math.Pow(Numbers.ToDouble(t), power);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

/// <summary>
/// (link! a b & more): each one starts the next on the same object when it ends.
/// </summary>
[Serializable]
public class LinkTweens : RestFn{
	protected internal static Var LinkProtocolVar;

	static LinkTweens(){
		LinkProtocolVar = RT.var("tween.protocols", "-link!");
	}

	public override int getRequiredArity(){
		return 2;
	}

	/// <summary>
	/// (link! a b c) calls -link! on a with b, then on b with c, so each tween starts its
	/// successor; a is returned, so starting it runs the whole chain.
	/// </summary>
	public override object doInvoke(object a, object b, object more){
		((IFn)(LinkProtocolVar.getRawRoot())).invoke(a, b);
		for(ISeq s = RT.seq(more); s != null; s = s.next()){
			((IFn)(LinkProtocolVar.getRawRoot())).invoke(b, s.first());
			b = s.first();
		}
		return a;
	}

	public override bool HasArity(int arity){
		return arity >= 2;
	}
}

/// <summary>
/// Called by a tween component on its last frame: the tween leaves REGISTRY, then its callback and
/// each of its links get the component's object.
/// </summary>
[Serializable]
public class FinishTween : AFunction{
	protected internal static Var SwapVar;
	protected internal static Var RegistryVar;
	protected internal static Var DissocVar;
	protected internal static Var GetVar;
	protected internal static Var DerefVar;
	protected internal static Var LinksVar;
	protected internal static Keyword CallbackKey;

	static FinishTween(){
		SwapVar = RT.var("clojure.core", "swap!");
		RegistryVar = RT.var("tween.core", "REGISTRY");
		DissocVar = RT.var("clojure.core", "dissoc");
		GetVar = RT.var("clojure.core", "get");
		DerefVar = RT.var("clojure.core", "deref");
		LinksVar = RT.var("tween.protocols", "-links");
		CallbackKey = RT.keyword(null, "callback");
	}

	public override object invoke(object c, object uid){
		// The tween is read before it is removed, so its callback and links are still at hand; the
		// read and the swap! are two separate steps on the atom.
		object tween = ((IFn)(GetVar.getRawRoot())).invoke(((IFn)(DerefVar.getRawRoot())).invoke(RegistryVar.getRawRoot()), uid);
		((IFn)(SwapVar.getRawRoot())).invoke(RegistryVar.getRawRoot(), DissocVar.getRawRoot(), uid);
		// A uid no longer in REGISTRY, because a newer tween replaced it or OnDestroy removed it,
		// ends here with no callback and no links fired.
		if(tween == null){
			return null;
		}
		// go is the object handed to the callback and to each link, so a linked Tween starts on
		// the same GameObject.
		object go = ((UnityEngine.Component)c).gameObject;
		object callback = RT.get(tween, CallbackKey);
		if(callback != null){
			((IFn)callback).invoke(go);
		}
		for(ISeq s = RT.seq(((IFn)(LinksVar.getRawRoot())).invoke(tween)); s != null; s = s.next()){
			((IFn)(s.first())).invoke(go);
		}
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

namespace tween.core{
	/// <summary>
	/// A tween: a map of its settings that, called with a GameObject, starts its component type there
	/// (the one already on the object, else a new one). links is the mutable chain link! builds.
	/// </summary>
	[Serializable]
	public class Tween : AFn, Associative, IType, tween.protocols.Chainable{
		protected internal static Var SwapVar;
		protected internal static Var RegistryVar;
		protected internal static Var DissocVar;
		protected internal static Var AssocVar;
		protected internal static Var ConjVar;
		protected internal static Keyword TargetKey;
		protected internal static Keyword DurationKey;
		protected internal static Keyword DelayKey;
		protected internal static Keyword RelativeKey;
		protected internal static Keyword EaseKey;
		protected internal static Keyword EasesigKey;
		/// <summary>
		/// Shared counter for uids; Interlocked.Increment hands out 1, 2, 3 and so on, so 0 is left
		/// as the default uid of a component never started.
		/// </summary>
		static int lastUid;
		public readonly object kind;
		public readonly IPersistentMap fields;
		/// <summary>
		/// Not readonly: _link_BANG_ and _unlink_BANG_ rebind it in place, while assoc and cons
		/// copy the current value into the new Tween, so later link! calls on either one don't
		/// reach the other.
		/// </summary>
		public object links;

		static Tween(){
			SwapVar = RT.var("clojure.core", "swap!");
			RegistryVar = RT.var("tween.core", "REGISTRY");
			DissocVar = RT.var("clojure.core", "dissoc");
			AssocVar = RT.var("clojure.core", "assoc");
			ConjVar = RT.var("clojure.core", "conj");
			TargetKey = RT.keyword(null, "target");
			DurationKey = RT.keyword(null, "duration");
			DelayKey = RT.keyword(null, "delay");
			RelativeKey = RT.keyword(null, "relative");
			EaseKey = RT.keyword(null, "ease");
			EasesigKey = RT.keyword(null, "easesig");
		}

		public Tween(object kind, IPersistentMap fields, object links){
			this.kind = kind;
			this.fields = fields;
			this.links = links;
		}

		/// <summary>
		/// A running tween on the same component is replaced: its uid leaves REGISTRY first.
		/// </summary>
		public override object invoke(object go){
			UnityEngine.GameObject o = (UnityEngine.GameObject)go;
			// Reuses the component already on the object, so a second tween of the same kind
			// retargets it instead of stacking.
			object c = o.GetComponent((Type)kind) ?? o.AddComponent((Type)kind);
			((IFn)(SwapVar.getRawRoot())).invoke(RegistryVar.getRawRoot(), DissocVar.getRawRoot(), Reflector.GetInstanceFieldOrProperty(c, "uid"));
			// getfn is read from the component, so a component added just now needs its Awake to
			// have set getfn before this line.
			object value = ((IFn)Reflector.GetInstanceFieldOrProperty(c, "getfn")).invoke(go);
			bool relative = RT.booleanCast(fields.valAt(RelativeKey));
			double delay = Numbers.ToDouble(fields.valAt(DelayKey));
			int uid = System.Threading.Interlocked.Increment(ref lastUid);
			Reflector.SetInstanceFieldOrProperty(c, "value", value);
			// Relative example: position (1,0,0) with :+ and target (0,2,0) gives target (1,2,0)
			// via addfn; without :+ the target is used as given.
			Reflector.SetInstanceFieldOrProperty(c, "target", relative ? ((IFn)Reflector.GetInstanceFieldOrProperty(c, "addfn")).invoke(value, fields.valAt(TargetKey)) : fields.valAt(TargetKey));
			Reflector.SetInstanceFieldOrProperty(c, "relative", relative);
			Reflector.SetInstanceFieldOrProperty(c, "delay", delay);
			// Update waits until Time.time is past this, e.g. a 0.5 delay at time 10 starts the
			// easing after 10.5.
			Reflector.SetInstanceFieldOrProperty(c, "start", UnityEngine.Time.time + delay);
			Reflector.SetInstanceFieldOrProperty(c, "duration", Numbers.ToDouble(fields.valAt(DurationKey)));
			Reflector.SetInstanceFieldOrProperty(c, "easefn", fields.valAt(EaseKey));
			Reflector.SetInstanceFieldOrProperty(c, "easesig", fields.valAt(EasesigKey));
			Reflector.SetInstanceFieldOrProperty(c, "ratio", 0f);
			Reflector.SetInstanceFieldOrProperty(c, "uid", uid);
			Reflector.SetInstanceFieldOrProperty(c, "active", true);
			((IFn)(SwapVar.getRawRoot())).invoke(RegistryVar.getRawRoot(), AssocVar.getRawRoot(), uid, this);
			return c;
		}

		public object _links(){
			return links;
		}

		/// <summary>
		/// Conjoins onto the existing links and returns this, so the chain lives on this same Tween
		/// instance.
		/// </summary>
		public object _link_BANG_(object other){
			links = ((IFn)(ConjVar.getRawRoot())).invoke(links, other);
			return this;
		}

		/// <summary>
		/// Removes by reference; cons on a vector appends, so the kept links keep their order.
		/// </summary>
		public object _unlink_BANG_(object other){
			IPersistentCollection kept = PersistentVector.EMPTY;
			for(ISeq s = RT.seq(links); s != null; s = s.next()){
				if(s.first() != other){
					kept = kept.cons(s.first());
				}
			}
			links = kept;
			return this;
		}

		public Associative assoc(object key, object val){
			// Returns a new Tween with the same kind and links; this one's fields are left as they
			// were.
			return new Tween(kind, (IPersistentMap)fields.assoc(key, val), links);
		}

		public object valAt(object key){
			return fields.valAt(key);
		}

		public object valAt(object key, object notFound){
			return fields.valAt(key, notFound);
		}

		public bool containsKey(object key){
			return fields.containsKey(key);
		}

		public IMapEntry entryAt(object key){
			return fields.entryAt(key);
		}

		public int count(){
			return fields.count();
		}

		public IPersistentCollection cons(object o){
			return new Tween(kind, (IPersistentMap)fields.cons(o), links);
		}

		public IPersistentCollection empty(){
			// Returns the empty fields map, not a Tween, so kind and links are lost.
			return fields.empty();
		}

		public bool equiv(object o){
			// Equality is by reference: two Tweens with equal fields are still not equiv.
			return ReferenceEquals(this, o);
		}

		public ISeq seq(){
			return fields.seq();
		}

		public override bool HasArity(int arity){
			return arity == 1;
		}
	}
}
