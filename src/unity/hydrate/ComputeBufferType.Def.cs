/*
 * Builds a map-to-field reducer for UnityEngine.ComputeBufferType. Each entry is handled by the
 * shared ExtraValueSetter rather than a setter of its own. The factory resolves the value__ field
 * and hands it to a new reducer, which passes that same FieldInfo to every setter it creates.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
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
public class ComputeBufferTypeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public ComputeBufferTypeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// reduce-kv calls the setter as (acc, key, value) for each entry and threads the returned
		// target forward. An empty map yields target exactly as given.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new ExtraValueSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class ComputeBufferTypeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object ComputeBufferTypeHandle = typeof(UnityEngine.ComputeBufferType);
	public ComputeBufferTypeFactory(){}
	
	override public Object invoke(){
		// The field lookup runs on every factory call, so each reducer holds the result of its own
		// lookup.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(ComputeBufferTypeHandle)).GetField("value__");
		return (Object)(new ComputeBufferTypeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
