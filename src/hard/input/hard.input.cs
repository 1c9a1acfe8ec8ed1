// Restores the missing loader and key-down? of hard.input, whose call-site holders are in hard.input.clj.cs.
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using clojure.lang;

/// <summary>
/// Switches into hard.input and refers clojure.core through the refer var, not ReferClojureCore. It
/// then registers the lib and binds key-down? with :arglists ([k]).
/// </summary>
[System.ComponentModel.Description("{:clojure-namespace hard.input}")]
public class HardInputNamespace {
	protected internal static Var InNsVar;
	protected internal static AFn HardInputNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var ReferVar;
	protected internal static Var KeyDownVar;
	protected internal static Keyword FileKey;
	protected internal static Keyword ArglistsKey;
	protected internal static object KeyDownArglists;

	static HardInputNamespace(){
		try{
			// The push and the pop in finally bracket the constant setup, so the binding is
			// released even if a lookup throws.
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(HardInputNsSymbol);
		((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
		// The symbols differ, so registration always runs.
		if(!(((Symbol)(HardInputNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(HardInputNsSymbol)));
		}
		Var keyDown = KeyDownVar;
		keyDown.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey, @"hard/input.clj", ArglistsKey, KeyDownArglists));
		keyDown.bindRoot(new KeyDownCheck());
	}

	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		HardInputNsSymbol = Symbol.intern(null, "hard.input");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		ReferVar = RT.var("clojure.core", "refer");
		KeyDownVar = RT.var("hard.input", "key-down?");
		FileKey = RT.keyword(null, "file");
		ArglistsKey = RT.keyword(null, "arglists");
		// Built once here: a list holding one vector [k], for the single arity KeyDownCheck
		// accepts.
		KeyDownArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "k")})}));
	}
}

/// <summary>
/// key-down?: (Input/GetKeyDown k), true only in the frame the key goes down.
/// </summary>
[Serializable]
public class KeyDownCheck : AFunction{
	protected internal static object InputClass;

	static KeyDownCheck(){
		// The Input type is resolved once, when KeyDownCheck is first used. It is passed as the
		// call's target so the site binds to a static member of Input.
		InputClass = RT.classForName("UnityEngine.Input");
	}

	public override object invoke(object k){
		return InteropGetKeyDown(InputClass, k);
	}

	public static object InteropGetKeyDown(object type, object k){
		// The call site lives in a static field and is shared by every call. Its Target is called
		// with the site itself, so the site can bind GetKeyDown to k's runtime type, such as a
		// KeyCode or a key-name string.
		CallSite<UnityEngine.Input__GetKeyDown__callsite_t> site = InputGetKeyDownSites.GetKeyDownSite;
		return site.Target.Invoke(site, type, k);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}
