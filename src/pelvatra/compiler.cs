/*
 * Two RestFn classes act as macro-style expanders with the same logic. Each takes the form and
 * environment as required arguments plus a rest list, reads the first rest element as a type name
 * and passes it to clojure.core/resolve. When resolve yields nil or false, the result is a new
 * list headed by pelvatra.core/defmutable. When the name already resolves, the result is null.
 * Each static constructor looks up its Vars and symbol once.
 */
using System;
using Clojure = clojure.lang;

[Serializable]
public class DefmutableExpander : Clojure.RestFn {
	protected internal static Clojure.Var NthVar;

	protected internal static object ZeroValue;

	protected internal static Clojure.Var ResolveVar;

	protected internal static Clojure.Var SeqVar;

	protected internal static Clojure.Var ConcatVar;

	protected internal static Clojure.Var ListVar;

	protected internal static Clojure.AFn DefmutableSymbol;

	/// <summary>
	/// The Vars are bound by name here, but their root functions are read with getRawRoot on every
	/// call, so the current root value is used.
	/// </summary>
	static DefmutableExpander() {
		NthVar = Clojure.RT.var("clojure.core", "nth");
		ZeroValue = 0L;
		ResolveVar = Clojure.RT.var("clojure.core", "resolve");
		SeqVar = Clojure.RT.var("clojure.core", "seq");
		ConcatVar = Clojure.RT.var("clojure.core", "concat");
		ListVar = Clojure.RT.var("clojure.core", "list");
		DefmutableSymbol = (Clojure.AFn)Clojure.Symbol.intern("pelvatra.core", "defmutable");
	}

	public static object invokeStatic(object form, object env, Clojure.ISeq args) {
		object argList = args;
		// nth with a null default gives null instead of throwing when the rest list is empty.
		object typeName = Clojure.RT.nth(argList, Clojure.RT.intCast(0L), null);
		// The whole rest list, type name included, follows the defmutable symbol. For (x Foo [a])
		// the result is (pelvatra.core/defmutable Foo [a]).
		object body = argList;
		object resolved = ((Clojure.IFn)ResolveVar.getRawRoot()).invoke(typeName);
		object test = resolved;
		// Only nil and Boolean false count as unresolved, as in Clojure truthiness. With Foo
		// unknown the list is built; with Foo resolvable the result is null.
		return resolved == null || ((test is bool && !(bool)test)) ? ((Clojure.IFn)SeqVar.getRawRoot()).invoke(((Clojure.IFn)ConcatVar.getRawRoot()).invoke(((Clojure.IFn)ListVar.getRawRoot()).invoke(DefmutableSymbol), body)) : null;
	}

	/// <summary>
	/// The rest arguments arrive as a seq and are cast to ISeq before taking the shared static
	/// path.
	/// </summary>
	public override object doInvoke(object form, object env, object args) {
		return invokeStatic(form, env, (Clojure.ISeq)args);
	}

	public override int getRequiredArity() {
		return 2;
	}

	/// <summary>
	/// Returns false only for arities below 2, so the form and environment with zero or more rest
	/// arguments are accepted.
	/// </summary>
	public override bool HasArity(int arity) {
		if ((arity < 2) && (arity != 3)) {
			return false;
		}

		return true;
	}
}

/// <summary>
/// Expands step for step like DefmutableExpander, with its own copies of the static Vars and
/// symbol.
/// </summary>
[Serializable]
public class DefmutableFormExpander : Clojure.RestFn {
	protected internal static Clojure.Var NthVar;

	protected internal static object ZeroValue;

	protected internal static Clojure.Var ResolveVar;

	protected internal static Clojure.Var SeqVar;

	protected internal static Clojure.Var ConcatVar;

	protected internal static Clojure.Var ListVar;

	protected internal static Clojure.AFn DefmutableSymbol;

	static DefmutableFormExpander() {
		NthVar = Clojure.RT.var("clojure.core", "nth");
		ZeroValue = 0L;
		ResolveVar = Clojure.RT.var("clojure.core", "resolve");
		SeqVar = Clojure.RT.var("clojure.core", "seq");
		ConcatVar = Clojure.RT.var("clojure.core", "concat");
		ListVar = Clojure.RT.var("clojure.core", "list");
		DefmutableSymbol = (Clojure.AFn)Clojure.Symbol.intern("pelvatra.core", "defmutable");
	}

	public static object invokeStatic(object form, object env, Clojure.ISeq args) {
		object argList = args;
		object typeName = Clojure.RT.nth(argList, Clojure.RT.intCast(0L), null);
		object body = argList;
		object resolved = ((Clojure.IFn)ResolveVar.getRawRoot()).invoke(typeName);
		object test = resolved;
		// The body is the whole rest list, type name included, placed after the defmutable symbol.
		return resolved == null || ((test is bool && !(bool)test)) ? ((Clojure.IFn)SeqVar.getRawRoot()).invoke(((Clojure.IFn)ConcatVar.getRawRoot()).invoke(((Clojure.IFn)ListVar.getRawRoot()).invoke(DefmutableSymbol), body)) : null;
	}

	public override object doInvoke(object form, object env, object args) {
		return invokeStatic(form, env, (Clojure.ISeq)args);
	}

	public override int getRequiredArity() {
		return 2;
	}

	public override bool HasArity(int arity) {
		if ((arity < 2) && (arity != 3)) {
			return false;
		}

		return true;
	}
}
