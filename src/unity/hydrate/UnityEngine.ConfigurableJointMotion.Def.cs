/*
 * Hydrates a UnityEngine.RenderingPath value from a map. RenderingPathFactory looks up the type's
 * value__ FieldInfo and returns a RenderingPathReducer holding it. Invoking that reducer with a
 * target and a map runs reduce-kv with a new RenderingPathSetter. The setter stores the converted
 * :value__ entry into the target and returns the target for the next step.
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
public class RenderingPathSetter: AFunction{
	/// <summary>
	/// Interned keyword, which makes the reference comparison in invoke valid.
	/// </summary>
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public RenderingPathSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		// Example: with {:value__ 2, :y 3}, only the :value__ entry gets through both the hash
		// case and the reference check. 2 is converted to the field type and stored, and :y is
		// ignored.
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
public class RenderingPathReducer: AFunction{
	static protected internal clojure.lang.Var ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
	public Object ValueField = null;
	public RenderingPathReducer(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object map){
		// Returns reduce-kv's final accumulator, which is target.
		return ((IFn)(ReduceKvVar.getRawRoot())).invoke((Object)(new RenderingPathSetter(ValueField)), target, map);
	}
	public override bool HasArity(int arity){
		if(arity != 2)return false;
		return true;
	}

}

[Serializable]
public class RenderingPathFactory: AFunction{
	static protected internal clojure.lang.Var IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
	static protected internal Object RenderingPathHandle = typeof(UnityEngine.RenderingPath);
	public RenderingPathFactory(){}
	
	override public Object invoke(){
		Object valueField = ((Type)((clojure.lang.IFn)(IdentityVar.getRawRoot())).invoke(RenderingPathHandle)).GetField("value__");
		return (Object)(new RenderingPathReducer( valueField ) );
	}
	public override bool HasArity(int arity){
		// Arity 0 only.
		if(arity != 0)return false;
		return true;
	}

}
