/*
 * Hydrates a UnityEngine.EventModifiers value from a Clojure map. Calling the factory with no
 * arguments yields a reducer bound to the type's value__ field. Calling that reducer with (target,
 * map) walks the map with reduce-kv, using a new setter that assigns the converted :value__ entry
 * to the target and ignores other keys.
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
public class EventModifiersSetter: AFunction{
	/// <summary>
	/// Held statically and compared by reference, which works because keywords from RT.keyword are
	/// interned.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public EventModifiersSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		switch(Util.hash(key)){
			case 847938644:
			// Both checks must pass: the hash case narrows the keys, and the reference check
			// confirms the key is exactly :value__.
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
public class EventModifiersReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public EventModifiersReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// A new setter is built per reduction; ValueField is the only state it carries over.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new EventModifiersSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class EventModifiersFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object EventModifiersHandle = typeof(UnityEngine.EventModifiers);
	public EventModifiersFactory(){}
	
	override public Object invoke(){
		// Obtains the FieldInfo that both the reducer and its setters use for the write.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(EventModifiersHandle)).GetField("value__");
		return (Object)(new EventModifiersReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
