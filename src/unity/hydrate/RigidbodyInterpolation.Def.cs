/*
 * Hydrates a UnityEngine.RigidbodyInterpolation value from a map through reflection.
 * RigidbodyInterpolationFactory returns a RigidbodyInterpolationReducer2 holding the type's
 * value__ field. Invoking the reducer with a target and a map runs reduce-kv with a
 * RigidbodyInterpolationSetter. The setter assigns the converted :value__ entry and hands the
 * target back for the next entry.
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
public class RigidbodyInterpolationSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public RigidbodyInterpolationSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Example: for {:value__ 1} the hash case matches and the key is the interned keyword, so
		// 1 is converted by Convert.ChangeType and stored. Any conversion failure propagates out
		// of the reduction.
		switch(Util.hash(key)){
			case 847938644:
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		// Returning target, not the written value, keeps the accumulator the same object.
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class RigidbodyInterpolationReducer2: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public RigidbodyInterpolationReducer2(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// Combines the reduce-kv root, a new setter, the target and the map into one call.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new RigidbodyInterpolationSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class RigidbodyInterpolationFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object RigidbodyInterpolationHandle = typeof(UnityEngine.RigidbodyInterpolation);
	public RigidbodyInterpolationFactory(){}
	
	override public Object invoke(){
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(RigidbodyInterpolationHandle)).GetField("value__");
		return (Object)(new RigidbodyInterpolationReducer2( valueField ) );
	}
	public override bool HasArity(int arity){
		// True only for zero arguments.
		if(arity != 0)return false;
		return true;
	}

}
