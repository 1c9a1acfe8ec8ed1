/*
 * Writes map data into a UnityEngine.RenderTextureReadWrite value. Control runs from the factory,
 * which fetches the value__ FieldInfo, to a reducer that wraps it, to reduce-kv, which calls the
 * setter once per entry. The setter acts only on the :value__ key and returns the target unchanged
 * otherwise, so a map without that key leaves the target as it was.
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
public class RenderTextureReadWriteSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public RenderTextureReadWriteSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Example: the map {:value__ 0} passes the hash case and the reference check, so 0 is
		// converted to the field type and stored. The key :other matches neither and is skipped.
		switch(Util.hash(key)){
			case 847938644:
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		return (Object)(target);
	}
	/// <summary>
	/// Only 3 is accepted, matching reduce-kv's (acc, key, value) call shape.
	/// </summary>
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class RenderTextureReadWriteReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public RenderTextureReadWriteReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The setter returns target for every entry, so this call returns that same target.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new RenderTextureReadWriteSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class RenderTextureReadWriteFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object RenderTextureReadWriteHandle = typeof(UnityEngine.RenderTextureReadWrite);
	public RenderTextureReadWriteFactory(){}
	
	override public Object invoke(){
		// Resolved afresh on each factory call.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(RenderTextureReadWriteHandle)).GetField("value__");
		return (Object)(new RenderTextureReadWriteReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
