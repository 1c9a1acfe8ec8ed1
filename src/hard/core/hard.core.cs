// Restores hard.core, the author's helper library, which the tree lacks: only the vars and arities its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using clojure.lang;
using UnityEngine;

/// <summary>
/// Switches into hard.core, refers clojure.core and registers the lib. It then binds each var to
/// one function object, with :file and :arglists metadata.
/// </summary>
[System.ComponentModel.Description("{:clojure-namespace hard.core}")]
public class HardCoreNamespace {
	protected internal static Var InNsVar;
	protected internal static AFn HardCoreNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Keyword FileKey;
	protected internal static Keyword ArglistsKey;
	protected internal static Var GoVar;
	protected internal static Var V3Var;
	protected internal static Var CloneVar;
	protected internal static Var ClearClonedVar;
	protected internal static Var FindNameVar;
	protected internal static Var ChildNamedVar;
	protected internal static Var ParentVar;
	protected internal static Var PositionVar;
	protected internal static Var LocalScaleVar;
	protected internal static Var VPlusVar;
	protected internal static Var ColorVar;
	protected internal static Var LerpLookVar;
	protected internal static Var LoadSceneVar;
	protected internal static Var QuitVar;
	protected internal static Var NullVar;

	static HardCoreNamespace(){
		try{
			// PushNS and the pop in finally bracket the constant setup, so the pushed binding
			// never outlives the static constructor, even on failure.
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(HardCoreNsSymbol);
		((IFn)(new ReferClojureCore())).invoke();
		// The two symbols differ, so registration always happens.
		if(!(((Symbol)(HardCoreNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(HardCoreNsSymbol)));
		}
		// Each string passed to Bind is one arity, and each list matches what the object's
		// HasArity accepts. For example, "o" and "x y z" for ->v3 match arities 1 and 3, and ""
		// for clear-cloned matches arity 0.
		Bind(GoVar, new GameObjectOf(), "o");
		Bind(V3Var, new Vector3Of(), "o", "x y z");
		Bind(CloneVar, new ClonePrefab(), "ref", "ref pos");
		Bind(ClearClonedVar, new ClearClonedObjects(), "");
		Bind(FindNameVar, new FindNamed(), "s");
		Bind(ChildNamedVar, new ChildNamed(), "o s");
		Bind(ParentVar, new ParentTo(), "a b");
		Bind(PositionVar, new PositionTo(), "o v");
		Bind(LocalScaleVar, new LocalScaleTo(), "o v");
		Bind(VPlusVar, new VectorAdd(), "a b");
		Bind(ColorVar, new ColorOf(), "v", "r g b");
		Bind(LerpLookVar, new LerpLookAt(), "o point ratio");
		Bind(LoadSceneVar, new LoadSceneNamed(), "s");
		Bind(QuitVar, new QuitGame(), "");
		Bind(NullVar, new NullObjectCheck(), "o");
	}

	/// <summary>
	/// Turns each space-separated string into a vector of symbols and wraps them in a list as
	/// :arglists. For example, "ref" and "ref pos" become ([ref] [ref pos]). setMeta replaces the
	/// var's metadata before bindRoot installs the function.
	/// </summary>
	static void Bind(Var v, AFunction f, params string[] arglists){
		object[] lists = new object[arglists.Length];
		for(int i = 0; i < lists.Length; i++){
			// RemoveEmptyEntries makes "" give no names and so an empty vector []; without it, ""
			// would yield one empty symbol.
			string[] names = arglists[i].Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
			object[] syms = new object[names.Length];
			for(int j = 0; j < names.Length; j++) syms[j] = Symbol.intern(null, names[j]);
			lists[i] = RT.vector(syms);
		}
		// The object array is passed as an IList so the list keeps the arities in the order given.
		v.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey, @"hard/core.clj", ArglistsKey, PersistentList.create((IList)lists)));
		v.bindRoot(f);
	}

	private static void __static_ctor_helper_constants(){
		// RT.var interns each var here, so Initialize can bind roots to vars that already exist.
		InNsVar = RT.var("clojure.core", "in-ns");
		HardCoreNsSymbol = Symbol.intern(null, "hard.core");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		FileKey = RT.keyword(null, "file");
		ArglistsKey = RT.keyword(null, "arglists");
		GoVar = RT.var("hard.core", "->go");
		V3Var = RT.var("hard.core", "->v3");
		CloneVar = RT.var("hard.core", "clone!");
		ClearClonedVar = RT.var("hard.core", "clear-cloned");
		FindNameVar = RT.var("hard.core", "find-name");
		ChildNamedVar = RT.var("hard.core", "child-named");
		ParentVar = RT.var("hard.core", "parent!");
		PositionVar = RT.var("hard.core", "position!");
		LocalScaleVar = RT.var("hard.core", "local-scale!");
		VPlusVar = RT.var("hard.core", "v+");
		ColorVar = RT.var("hard.core", "color");
		LerpLookVar = RT.var("hard.core", "lerp-look!");
		LoadSceneVar = RT.var("hard.core", "load-scene");
		QuitVar = RT.var("hard.core", "quit");
		NullVar = RT.var("hard.core", "null?");
	}
}

/// <summary>
/// ->go: the GameObject of a GameObject or a component, else nil.
/// </summary>
[Serializable]
public class GameObjectOf : AFunction{
	public override object invoke(object o){
		return go(o);
	}

	/// <summary>
	/// Shared by the functions below so they accept a GameObject or any Component on it. Anything
	/// else, nil included, yields null, so o must be one of the two before .transform is read.
	/// </summary>
	public static GameObject go(object o){
		if(o is GameObject) return (GameObject)o;
		if(o is Component) return ((Component)o).gameObject;
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

/// <summary>
/// ->v3: the position of a GameObject or component, a number on all three axes, or x y z.
/// </summary>
[Serializable]
public class Vector3Of : AFunction{
	public override object invoke(object o){
		return v3(o);
	}

	/// <summary>
	/// Each axis goes through floatCast, so longs and doubles are narrowed to float.
	/// </summary>
	public override object invoke(object x, object y, object z){
		return new Vector3(RT.floatCast(x), RT.floatCast(y), RT.floatCast(z));
	}

	/// <summary>
	/// Checks run in order: a Vector3 passes through, and an object gives its world position. A
	/// sequential reads items 0 to 2, so it needs at least three. Anything else is cast to one
	/// number and used on all axes, so (-&gt;v3 2) gives (2, 2, 2).
	/// </summary>
	public static Vector3 v3(object o){
		if(o is Vector3) return (Vector3)o;
		if(o is GameObject || o is Component) return GameObjectOf.go(o).transform.position;
		if(o is Sequential) return new Vector3(RT.floatCast(RT.nth(o, 0)), RT.floatCast(RT.nth(o, 1)), RT.floatCast(RT.nth(o, 2)));
		float n = RT.floatCast(o);
		return new Vector3(n, n, n);
	}

	public override bool HasArity(int arity){
		return arity == 1 || arity == 3;
	}
}

/// <summary>
/// clone!: instantiates a Resources prefab named by a keyword (:ui:score is "ui/score",
/// :humans/infihead is "humans/infihead") or a live object. The clone keeps the original's name
/// and is remembered for clear-cloned; with a position it is also placed there.
/// </summary>
[Serializable]
public class ClonePrefab : AFunction{
	/// <summary>
	/// Static and shared with ClearClonedObjects; it grows with every successful clone until
	/// clear-cloned empties it.
	/// </summary>
	protected internal static List<GameObject> Cloned = new List<GameObject>();

	public override object invoke(object o){
		// A keyword is mapped to a Resources path; any other value is used as the original itself.
		// A missing asset gives null, and nil is returned before anything is recorded.
		UnityEngine.Object original = o is Keyword ? Resources.Load(ResourcePath((Keyword)o)) : (UnityEngine.Object)o;
		if(original == null) return null;
		GameObject clone = (GameObject)UnityEngine.Object.Instantiate(original);
		// Unity appends "(Clone)" to an instantiated object's name; copying the original's name
		// back lets find-name and child-named match it by the same name.
		clone.name = original.name;
		Cloned.Add(clone);
		return clone;
	}

	/// <summary>
	/// Goes through the one-argument form, so the clone is recorded once, then placed at v3 of pos,
	/// which may be a Vector3, a sequential, a number or an object.
	/// </summary>
	public override object invoke(object o, object pos){
		GameObject clone = (GameObject)invoke(o);
		if(clone != null) clone.transform.position = Vector3Of.v3(pos);
		return clone;
	}

	/// <summary>
	/// Only colons in the name part are replaced, and a namespace is prefixed with a slash, so
	/// :a/b:c gives "a/b/c".
	/// </summary>
	public static string ResourcePath(Keyword k){
		string name = k.Name.Replace(':', '/');
		return k.Namespace == null ? name : k.Namespace + "/" + name;
	}

	public override bool HasArity(int arity){
		return arity == 1 || arity == 2;
	}
}

[Serializable]
public class ClearClonedObjects : AFunction{
	public override object invoke(){
		// Destroys every clone recorded since the last clear. Clearing afterwards drops the
		// references, so a second call with no new clones destroys nothing.
		foreach(GameObject o in ClonePrefab.Cloned) UnityEngine.Object.Destroy(o);
		ClonePrefab.Cloned.Clear();
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

[Serializable]
public class FindNamed : AFunction{
	public override object invoke(object s){
		// s must be a string; the cast rejects keywords and symbols.
		return GameObject.Find((string)s);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

/// <summary>
/// child-named: the first object so named below o, at any depth.
/// </summary>
[Serializable]
public class ChildNamed : AFunction{
	public override object invoke(object o, object s){
		return Below(GameObjectOf.go(o).transform, (string)s);
	}

	/// <summary>
	/// Depth-first: child i's whole subtree is searched before child i+1. So if the first child
	/// holds a grandchild named "x" and a later child is also "x", the grandchild is returned. The
	/// starting transform itself is never compared.
	/// </summary>
	static GameObject Below(Transform t, string name){
		for(int i = 0; i < t.childCount; i++){
			Transform c = t.GetChild(i);
			if(c.gameObject.name == name) return c.gameObject;
			GameObject found = Below(c, name);
			if(found != null) return found;
		}
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

[Serializable]
public class ParentTo : AFunction{
	public override object invoke(object a, object b){
		// Setting transform.parent keeps the child's world position. The child a is returned
		// unchanged.
		GameObjectOf.go(a).transform.parent = GameObjectOf.go(b).transform;
		return a;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

[Serializable]
public class PositionTo : AFunction{
	public override object invoke(object o, object v){
		// Sets the world position, not the local one; v is read through v3, so a number n puts o
		// at (n, n, n).
		GameObjectOf.go(o).transform.position = Vector3Of.v3(v);
		return o;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

[Serializable]
public class LocalScaleTo : AFunction{
	public override object invoke(object o, object v){
		// Scale is relative to the parent, and a single number n gives a uniform scale n.
		GameObjectOf.go(o).transform.localScale = Vector3Of.v3(v);
		return o;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

/// <summary>
/// v+: adds element-wise. Vector3s and 3-vectors give a Vector3; a Color (r g b a) with a
/// 4-vector gives a 4-vector, which color turns back into a Color.
/// </summary>
[Serializable]
public class VectorAdd : AFunction{
	public override object invoke(object a, object b){
		// A shorter input is padded with zeros. For example, a Color (0.5, 0.25, 0, 1) plus [0.25
		// 0 0 0] gives [0.75 0.25 0.0 1.0], and a Vector3 plus [1 2] still gives a Vector3.
		float[] x = Parts(a), y = Parts(b);
		float[] sum = new float[Math.Max(x.Length, y.Length)];
		for(int i = 0; i < sum.Length; i++) sum[i] = (i < x.Length ? x[i] : 0f) + (i < y.Length ? y[i] : 0f);
		// Any three-part result becomes a Vector3, including the sum of two plain three-item
		// vectors.
		if(sum.Length == 3) return new Vector3(sum[0], sum[1], sum[2]);
		object[] items = new object[sum.Length];
		// Parts are boxed as doubles, which color's floatCast reads back.
		for(int i = 0; i < sum.Length; i++) items[i] = (double)sum[i];
		return RT.vector(items);
	}

	static float[] Parts(object o){
		if(o is Vector3){ Vector3 v = (Vector3)o; return new[] {v.x, v.y, v.z}; }
		// A Color yields four parts including alpha, so a color sum keeps its alpha slot.
		if(o is Color){ Color c = (Color)o; return new[] {c.r, c.g, c.b, c.a}; }
		// Any other value is read by count and nth, so it must be a counted collection of numbers.
		float[] parts = new float[RT.count(o)];
		for(int i = 0; i < parts.Length; i++) parts[i] = RT.floatCast(RT.nth(o, i));
		return parts;
	}

	public override bool HasArity(int arity){
		return arity == 2;
	}
}

[Serializable]
public class ColorOf : AFunction{
	public override object invoke(object v){
		// Reads four items, so v needs an alpha at index 3; a four-item v+ result fits.
		return new Color(RT.floatCast(RT.nth(v, 0)), RT.floatCast(RT.nth(v, 1)), RT.floatCast(RT.nth(v, 2)), RT.floatCast(RT.nth(v, 3)));
	}

	public override object invoke(object r, object g, object b){
		// The three-argument form fixes alpha at 1, fully opaque.
		return new Color(RT.floatCast(r), RT.floatCast(g), RT.floatCast(b), 1f);
	}

	public override bool HasArity(int arity){
		return arity == 1 || arity == 3;
	}
}

/// <summary>
/// lerp-look!: turns o the given part (0 to 1) of the way toward looking at point.
/// </summary>
[Serializable]
public class LerpLookAt : AFunction{
	public override object invoke(object o, object point, object ratio){
		Transform t = GameObjectOf.go(o).transform;
		// The target rotation looks from o's current position toward point. Slerp clamps the ratio
		// to 0..1: 0 leaves the rotation as is, 1 snaps to the target, and repeated calls with 0.1
		// ease toward it.
		Quaternion look = Quaternion.LookRotation(Vector3Of.v3(point) - t.position);
		t.rotation = Quaternion.Slerp(t.rotation, look, RT.floatCast(ratio));
		return o;
	}

	public override bool HasArity(int arity){
		return arity == 3;
	}
}

[Serializable]
public class LoadSceneNamed : AFunction{
	public override object invoke(object s){
		// The scene is loaded by name, so s must be a string.
		Application.LoadLevel((string)s);
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class QuitGame : AFunction{
	public override object invoke(){
		Application.Quit();
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

/// <summary>
/// null?: true for nil and for a destroyed Unity object.
/// </summary>
[Serializable]
public class NullObjectCheck : AFunction{
	public override object invoke(object o){
		// A C# null is true at once; a live Unity object is passed on to Extras.nullObject. Any
		// other non-null value gives false.
		return o == null || (o is UnityEngine.Object && Extras.nullObject((UnityEngine.Object)o));
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}
