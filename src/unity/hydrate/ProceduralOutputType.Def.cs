/*
 * Hydrates a UnityEngine.ProceduralOutputType value from a map through reflection. The factory
 * looks up the type's value__ field and gives it to a new reducer. The reducer calls reduce-kv
 * with a setter built from that field, the target and the map. For each entry, the setter writes
 * the converted value if the key is :value__ and returns the target.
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
public class ProceduralOutputTypeSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public ProceduralOutputTypeSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Keys that are not keywords also go through Util.hash. They simply fail the case match
		// and change nothing.
		switch(Util.hash(key)){
			case 847938644:
			// Conversion goes through Convert.ChangeType to the field's declared type. A null
			// value skips conversion and is stored as null.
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
public class ProceduralOutputTypeReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public ProceduralOutputTypeReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// Reading getRawRoot uses the root binding of reduce-kv, not any thread-local binding.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new ProceduralOutputTypeSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class ProceduralOutputTypeFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object ProceduralOutputTypeHandle = typeof(UnityEngine.ProceduralOutputType);
	public ProceduralOutputTypeFactory(){}
	
	override public Object invoke(){
		// If the lookup found nothing, valueField is null and the reducer still gets built.
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(ProceduralOutputTypeHandle)).GetField("value__");
		return (Object)(new ProceduralOutputTypeReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		if(arity != 0)return false;
		return true;
	}

}
