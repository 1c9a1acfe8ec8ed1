/*
 * Applies a Clojure map to a UnityEngine.CubemapFace value through reflection. The chain is
 * factory, then reducer, then setter. The factory finds the value__ field, the reducer feeds map
 * entries to a setter through reduce-kv, and the setter writes only the :value__ entry. All three
 * share one FieldInfo, passed down through their constructors.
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
public class CubemapFaceSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public CubemapFaceSetter(Object valueField){ValueField = valueField;	}
	
	/// <summary>
	/// Returns target in every case, so reduce-kv's accumulator stays the same object across
	/// entries. An unmatched key just passes it through.
	/// </summary>
	override public Object invoke(Object target, Object key, Object value){
		switch(Util.hash(key)){
			case 847938644:
			// A null value is stored as null without conversion. Anything else is coerced by
			// Convert.ChangeType to the field's declared type, which throws if the conversion is
			// not supported.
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
public class CubemapFaceReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public CubemapFaceReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The root of ReduceKvVar is read on each call, so a later change to the root binding of
		// clojure.core/reduce-kv takes effect here.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new CubemapFaceSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class CubemapFaceFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object CubemapFaceHandle = typeof(UnityEngine.CubemapFace);
	public CubemapFaceFactory(){}
	
	override public Object invoke(){
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(CubemapFaceHandle)).GetField("value__");
		return (Object)(new CubemapFaceReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
