/*
 * Builds reflective hydration for UnityEngine.OffMeshLinkType. Calling the factory with no
 * arguments returns a reducer bound to the type's value__ FieldInfo. The reducer applies a map to
 * a target by handing each entry to a new setter through clojure.core/reduce-kv. The setter writes
 * only the :value__ entry and always returns the target, so the reduction ends with the same
 * object it started with.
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
public class OffMeshLinkTypeSetter: AFunction{
	/// <summary>
	/// Interned, which lets invoke compare keys by reference.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public OffMeshLinkTypeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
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
public class OffMeshLinkTypeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public OffMeshLinkTypeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The setter is created here, inside invoke, so concurrent reductions do not share a
		// setter instance.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new OffMeshLinkTypeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class OffMeshLinkTypeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object OffMeshLinkTypeHandle = typeof(UnityEngine.OffMeshLinkType);
	public OffMeshLinkTypeFactory(){}
	
	override public Object invoke(){
		// Uses identity's root binding to pass the stored Type through before the field lookup.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(OffMeshLinkTypeHandle)).GetField("value__");
		return (Object)(new OffMeshLinkTypeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
