/*
 * Lets a Clojure map set the value__ field of a UnityEngine.ConfigurableJointMotion value. The
 * zero-argument factory produces a reducer bound to that field. Calling the reducer with (target,
 * map) folds the map through reduce-kv. The target is the accumulator, and for each entry a setter
 * writes the converted :value__ value and returns the target to carry into the next step.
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
public class ConfigurableJointMotionSetter: AFunction{
	/// <summary>
	/// Compared by reference in invoke, which relies on keyword interning by RT.keyword.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public ConfigurableJointMotionSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// The hash switch comes before the reference test, so only keys whose hash equals the case
		// constant pay for the comparison.
		switch(Util.hash(key)){
			case 847938644:
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		// Returned even when nothing was written, so reduce-kv never loses its accumulator.
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class ConfigurableJointMotionReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public ConfigurableJointMotionReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// An empty map gives no setter calls, and reduce-kv returns target as passed in.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new ConfigurableJointMotionSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class ConfigurableJointMotionFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object ConfigurableJointMotionHandle = typeof(UnityEngine.ConfigurableJointMotion);
	public ConfigurableJointMotionFactory(){}
	
	override public Object invoke(){
		// The FieldInfo found here flows unchanged into the reducer and then into each setter it
		// creates.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(ConfigurableJointMotionHandle)).GetField("value__");
		return (Object)(new ConfigurableJointMotionReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
