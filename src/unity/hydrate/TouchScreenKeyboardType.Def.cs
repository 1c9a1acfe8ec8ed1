/*
 * Applies a Clojure map to a UnityEngine.TouchScreenKeyboardType value. The factory takes no
 * arguments and fetches the type's value__ field. It wraps the field in a reducer that takes
 * (target, map) and folds the map with clojure.core/reduce-kv. Each step goes through a setter
 * that writes the converted :value__ entry into the target and returns the target.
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
public class TouchScreenKeyboardTypeSetter: AFunction{
	/// <summary>
	/// Built once per class load and interned, so reference equality against incoming keys works.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public TouchScreenKeyboardTypeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Keys are filtered by hash first, then confirmed by reference, so only the exact :value__
		// keyword leads to a write.
		switch(Util.hash(key)){
			case 847938644:
			// A null value is written as null. Other values are converted to the field's declared
			// type first, and a failed conversion throws.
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
public class TouchScreenKeyboardTypeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public TouchScreenKeyboardTypeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// The accumulator starts as target and is replaced by each setter result, which is always
		// target.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new TouchScreenKeyboardTypeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class TouchScreenKeyboardTypeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object TouchScreenKeyboardTypeHandle = typeof(UnityEngine.TouchScreenKeyboardType);
	public TouchScreenKeyboardTypeFactory(){}
	
	override public Object invoke(){
		// GetField returns null when no such public field exists.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(TouchScreenKeyboardTypeHandle)).GetField("value__");
		return (Object)(new TouchScreenKeyboardTypeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
