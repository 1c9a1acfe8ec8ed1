/*
 * Sets the value__ field of a UnityEngine.FogMode value from a Clojure map. The factory resolves
 * the field and returns a reducer. The reducer runs reduce-kv over the map with the target as the
 * starting accumulator, and the setter stores the :value__ entry and returns the target for the
 * next entry.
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
public class FogModeSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public FogModeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Example: for {:value__ 1, :x 2} the setter is called twice. The :value__ entry is
		// converted and stored, the :x entry falls outside the match, and the target is returned
		// both times.
		switch(Util.hash(key)){
			case 847938644:
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class FogModeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public FogModeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The result is whatever reduce-kv returns, which is the target after the last entry.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new FogModeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class FogModeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object FogModeHandle = typeof(UnityEngine.FogMode);
	public FogModeFactory(){}
	
	override public Object invoke(){
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(FogModeHandle)).GetField("value__");
		return (Object)(new FogModeReducer( valueField ) );
	}
	/// <summary>
	/// Reports arity 0 only, matching the single no-argument invoke.
	/// </summary>
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
