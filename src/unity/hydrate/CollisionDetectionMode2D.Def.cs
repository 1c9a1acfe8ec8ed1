/*
 * Turns a Clojure map into a reflective write on a UnityEngine.CollisionDetectionMode2D value. The
 * factory takes no arguments, looks up the type's value__ field and wraps it in a reducer. The
 * reducer takes a target and a map and runs clojure.core/reduce-kv with a new setter. For the
 * :value__ key, the setter converts the entry's value, stores it into the target and passes the
 * target on.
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
public class CollisionDetectionMode2DSetter: AFunction{
	/// <summary>
	/// RT.keyword interns keywords, so the reference comparison in invoke matches any :value__
	/// keyword built elsewhere in the runtime.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public CollisionDetectionMode2DSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// The switch on the key's hash is a cheap first filter. Only keys whose hash equals the
		// case constant reach the identity test, and every other key leaves target untouched.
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
public class CollisionDetectionMode2DReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public CollisionDetectionMode2DReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new CollisionDetectionMode2DSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class CollisionDetectionMode2DFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object CollisionDetectionMode2DHandle = typeof(UnityEngine.CollisionDetectionMode2D);
	public CollisionDetectionMode2DFactory(){}
	
	override public Object invoke(){
		// Passing the Type through identity returns it unchanged. GetField yields null if the type
		// has no public field by that name.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(CollisionDetectionMode2DHandle)).GetField("value__");
		return (Object)(new CollisionDetectionMode2DReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
