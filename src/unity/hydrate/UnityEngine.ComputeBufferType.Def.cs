/*
 * Provides a factory-reducer-setter chain that walks a map with reduce-kv but ignores every entry.
 * No field is looked up or written, and the reducer returns the target it was given.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Microsoft.Win32;
using Microsoft.Scripting;
using Microsoft.Scripting.Runtime;
using clojure.lang;


using UnityEngine;

[Serializable]
public class NoOpEntrySetter: AFunction{
	public NoOpEntrySetter(){}
	
	override public Object invoke(Object target, Object key, Object value){
		// Ignores key and value and returns target, so every entry is a pass-through.
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class NoOpMapReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public NoOpMapReducer(){}
	
	override public Object invoke(Object target, Object map){
		// Still visits each entry through reduce-kv, but the result is always the original target.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new NoOpEntrySetter()), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class NoOpMapReducerFactory: AFunction{
	public NoOpMapReducerFactory(){}
	
	override public Object invoke(){
		// Needs no reflection lookup, unlike the other factories.
		return (Object)(new NoOpMapReducer());
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
