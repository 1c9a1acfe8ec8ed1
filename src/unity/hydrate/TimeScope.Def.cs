/*
 * Sets the value__ field of a UnityEngine.SocialPlatforms.TimeScope value from a Clojure map. The
 * factory performs the reflective lookup and stores the result in a reducer. The reducer drives
 * reduce-kv with a setter that shares that FieldInfo. Entries other than :value__ pass through
 * without effect, and the target is always what comes out.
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
public class TimeScopeSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public TimeScopeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		switch(Util.hash(key)){
			case 847938644:
			// Identity comparison with the interned keyword, applied after the hash case has
			// matched.
			if(key == (Object)ValueKeyword){
				((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
			}
			break;
		}
		// Returned unchanged for skipped keys as well as after a write.
		return (Object)(target);
	}
	public override bool HasArity(int arity){
		if(arity != 3)return false;
		return true;
	}

}

[Serializable]
public class TimeScopeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public TimeScopeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// Each call builds a new setter from the stored FieldInfo and returns reduce-kv's result.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new TimeScopeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class TimeScopeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	/// <summary>
	/// Note that this handle comes from the UnityEngine.SocialPlatforms namespace, unlike the other
	/// handles.
	/// </summary>
	static protected internal Object TimeScopeHandle = typeof(UnityEngine.SocialPlatforms.TimeScope);
	public TimeScopeFactory(){}
	
	override public Object invoke(){
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(TimeScopeHandle)).GetField("value__");
		return (Object)(new TimeScopeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
