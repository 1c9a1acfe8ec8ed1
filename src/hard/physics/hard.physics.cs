// Restores the missing loader of hard.physics, which weapon.core, weapon.menu and human.core use; no var of it is called.
using System;
using clojure.lang;

/// <summary>
/// Makes hard.physics a loaded namespace: in-ns, refer clojure.core and register. No vars are
/// bound, so requiring it succeeds but adds nothing to call.
/// </summary>
[System.ComponentModel.Description("{:clojure-namespace hard.physics}")]
public class HardPhysicsNamespace {
	protected internal static Var InNsVar;
	protected internal static AFn HardPhysicsNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var ReferVar;

	static HardPhysicsNamespace(){
		try{
			// The push and the pop in finally bracket the constant setup.
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(HardPhysicsNsSymbol);
		((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
		// The two symbols differ, so registration always runs.
		if(!(((Symbol)(HardPhysicsNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(HardPhysicsNsSymbol)));
		}
	}

	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		HardPhysicsNsSymbol = Symbol.intern(null, "hard.physics");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		// The refer var is applied to the clojure.core symbol here, in place of ReferClojureCore.
		ReferVar = RT.var("clojure.core", "refer");
	}
}
