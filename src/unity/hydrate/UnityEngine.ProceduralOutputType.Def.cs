/*
 * Hydrates a UnityEngine.NavMeshPathStatus value from a Clojure map. Calling the factory yields a
 * reducer bound to the type's value__ field. The reducer runs reduce-kv over the map with the
 * target as the initial accumulator and a new setter for each reduction. The setter converts and
 * writes the :value__ entry and returns the target, so the reduction returns the target.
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
public class NavMeshPathStatusSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public NavMeshPathStatusSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Only keys whose Util.hash equals the case constant are considered. All others fall
		// through to the return.
		switch(Util.hash(key)){
			case 847938644:
			// Writes through FieldInfo.SetValue after converting to the field's type. A null value
			// is stored without conversion.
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
public class NavMeshPathStatusReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public NavMeshPathStatusReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// reduce-kv's root binding is read at call time. An empty map means no setter calls and
		// target returned as is.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new NavMeshPathStatusSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class NavMeshPathStatusFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object NavMeshPathStatusHandle = typeof(UnityEngine.NavMeshPathStatus);
	public NavMeshPathStatusFactory(){}
	
	override public Object invoke(){
		// Looked up on every factory call and handed to the new reducer.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(NavMeshPathStatusHandle)).GetField("value__");
		return (Object)(new NavMeshPathStatusReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
