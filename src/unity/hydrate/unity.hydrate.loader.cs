// Restores the unity.hydrate namespace loader, which the generated files lack: it binds the two vars the
// generated hydrators and component-to-map classes call, constructor-vec and dehydrate.
using System;
using System.Collections;
using clojure.lang;

/// <summary>
/// The attribute records the namespace name as Clojure map text on the loader class.
/// </summary>
[System.ComponentModel.Description(@"{:clojure-namespace unity.hydrate}")]
public class UnityHydrateLoader{
	protected internal static Var InNsVar;
	protected internal static AFn HydrateNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var ReferVar;
	protected internal static Var ConstructorVecVar;
	protected internal static Var DehydrateVar;
	protected internal static Keyword FileKey;
	protected internal static Keyword ArglistsKey;
	protected internal static object SpecArglists;
	protected internal static object ValueArglists;

	/// <summary>
	/// Compiler.PushNS pushes a thread binding for the current namespace, and the finally pops it,
	/// so building the constants leaves the bindings as they were even if it throws.
	/// </summary>
	static UnityHydrateLoader(){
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
	/// The steps run in a set order: in-ns creates and enters unity.hydrate, clojure.core is
	/// referred, the lib is registered, and only then are the two vars given metadata and roots.
	/// </summary>
	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(HydrateNsSymbol);
		((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
		// Only clojure.core itself would skip registration; unity.hydrate is always registered
		// inside a transaction.
		if(!(((Symbol)(HydrateNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(HydrateNsSymbol)));
		}
		Var constructorVec = ConstructorVecVar;
		// setMeta replaces the var's metadata, here the source file and the arglists ([spec]).
		constructorVec.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"unity/hydrate.clj", ArglistsKey,SpecArglists));
		// From here on, callers that read the var's root get the :constructor lookup.
		constructorVec.bindRoot(new UnityHydrateConstructorVec());
		Var dehydrate = DehydrateVar;
		dehydrate.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"unity/hydrate.clj", ArglistsKey,ValueArglists));
		// dehydrate's arglists are ([x]); its root becomes the type-table dispatcher.
		dehydrate.bindRoot(new UnityHydrateDehydrate());
	}

	/// <summary>
	/// Interning the vars here creates them in unity.hydrate before Initialize binds them, so
	/// classes that looked them up earlier share the same Var objects.
	/// </summary>
	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		HydrateNsSymbol = Symbol.intern(null, "unity.hydrate");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		ReferVar = RT.var("clojure.core", "refer");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		DehydrateVar = RT.var("unity.hydrate", "dehydrate");
		FileKey = RT.keyword(null, "file");
		ArglistsKey = RT.keyword(null, "arglists");
		SpecArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "spec")})}));
		ValueArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "x")})}));
	}
}

/// <summary>
/// (constructor-vec spec): the constructor arguments a map spec carries under :constructor, or nil.
/// The hydrators then fold the whole map, and their setters pass over :constructor.
/// </summary>
[Serializable]
public class UnityHydrateConstructorVec : AFunction{
	/// <summary>
	/// get yields nil when spec has no :constructor key or when spec is nil.
	/// </summary>
	protected internal static Var GetVar = RT.var("clojure.core", "get");
	protected internal static Keyword ConstructorKey = RT.keyword(null, "constructor");

	public override object invoke(object spec){
		// For {:constructor [] :x 1} this returns [], which the hydrators accept; for {:x 1} it
		// returns nil.
		return ((IFn)(GetVar.getRawRoot())).invoke(spec, ConstructorKey);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

/// <summary>
/// (dehydrate x): a component goes through the component-to-map class of its type or of its nearest
/// base type that has one; any other value comes back as it is.
/// </summary>
[Serializable]
public class UnityHydrateDehydrate : AFunction{
	protected internal static Var GetVar = RT.var("clojure.core", "get");
	/// <summary>
	/// The keys are Type objects and lookup is by exact type, so Behaviour and Collider act as
	/// fallbacks for their subtypes that have no entry of their own.
	/// </summary>
	protected internal static object Dehydrators = RT.mapUniqueKeys(
		typeof(UnityEngine.AudioDistortionFilter), new AudioDistortionFilterDehydrator(),
		typeof(UnityEngine.AudioEchoFilter), new AudioEchoFilterDehydrator(),
		typeof(UnityEngine.AudioLowPassFilter), new AudioLowPassFilterSnapshot(),
		typeof(UnityEngine.Behaviour), new BehaviourSnapshot(),
		typeof(UnityEngine.BoxCollider), new BoxColliderDehydrator(),
		typeof(UnityEngine.CapsuleCollider), new CapsuleColliderDehydrator(),
		typeof(UnityEngine.CharacterJoint), new CharacterJointSnapshot(),
		typeof(UnityEngine.Collider), new ColliderDehydrator(),
		typeof(UnityEngine.EdgeCollider2D), new EdgeCollider2DDehydrator(),
		typeof(UnityEngine.GUIElement), new GUIElementSnapshot(),
		typeof(UnityEngine.HingeJoint2D), new HingeJoint2DDehydrator(),
		typeof(UnityEngine.MeshCollider), new MeshColliderSnapshot(),
		typeof(UnityEngine.MeshFilter), new MeshFilterDehydrator(),
		typeof(UnityEngine.MeshRenderer), new MeshRendererDehydrator(),
		typeof(UnityEngine.NetworkView), new NetworkViewSnapshot(),
		typeof(UnityEngine.OcclusionArea), new OcclusionAreaDehydrator(),
		typeof(UnityEngine.ParticleSystemRenderer), new ParticleSystemRendererDehydrator(),
		typeof(UnityEngine.PolygonCollider2D), new PolygonColliderDehydrator(),
		typeof(UnityEngine.Projector), new ProjectorDehydrator(),
		typeof(UnityEngine.SkinnedMeshRenderer), new SkinnedMeshRendererDehydrator(),
		typeof(UnityEngine.SphereCollider), new SphereColliderSnapshot(),
		typeof(UnityEngine.SpringJoint), new SpringJointDehydrator());

	public override object invoke(object x){
		// The walk climbs BaseType until a type with an entry turns up: a BoxCollider stops at its
		// own entry, while a collider type with none reaches Collider; null skips the loop.
		for(Type t = x == null ? null : x.GetType(); t != null; t = t.BaseType){
			object f = ((IFn)(GetVar.getRawRoot())).invoke(Dehydrators, t);
			if(f != null){
				return ((IFn)f).invoke(x);
			}
		}
		// If no type up to System.Object has an entry, the value is returned unchanged.
		return x;
	}

	/// <summary>
	/// Only the one-argument form is supported.
	/// </summary>
	public override bool HasArity(int arity){
		return arity == 1;
	}
}
