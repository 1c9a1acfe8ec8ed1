/*
 * Sets the value__ field of a UnityEngine.ObstacleAvoidanceType value from a Clojure map. The
 * factory resolves the field reflectively and passes it to a reducer. The reducer folds the map
 * with reduce-kv through a new setter on each call. The setter touches only the :value__ entry,
 * and every step returns the same target object.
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
public class ObstacleAvoidanceTypeSetter: AFunction{
	/// <summary>
	/// Interned by RT.keyword, so a reference check is enough to recognise the key.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public ObstacleAvoidanceTypeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		switch(Util.hash(key)){
			case 847938644:
			// Reached only after the hash case matches. This test then rules out other keys that
			// share the hash.
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		// Returned for matched and unmatched keys alike, so reduce-kv keeps the same accumulator.
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class ObstacleAvoidanceTypeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public ObstacleAvoidanceTypeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The setter gets the reducer's FieldInfo, so the factory's lookup governs every write.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new ObstacleAvoidanceTypeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class ObstacleAvoidanceTypeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object ObstacleAvoidanceTypeHandle = typeof(UnityEngine.ObstacleAvoidanceType);
	public ObstacleAvoidanceTypeFactory(){}
	
	override public Object invoke(){
		// identity returns its argument, so this is the stored Type. A missing field gives null
		// here.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(ObstacleAvoidanceTypeHandle)).GetField("value__");
		return (Object)(new ObstacleAvoidanceTypeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
