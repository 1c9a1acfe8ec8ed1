/*
 * Writes a :value__ map entry into a reflected field during a reduce-kv step and returns the
 * target; ComputeBufferTypeReducer uses it.
 */
using System;
using System.Reflection;
using clojure.lang;


using UnityEngine;

[Serializable]
public class ExtraValueSetter: AFunction{
	static protected internal clojure.lang.Keyword ValueKeyword = ((Keyword)RT.keyword(null, "value__"));
	public Object ValueField = null;
	public ExtraValueSetter(Object valueField){ValueField = valueField;	}
	
	override public Object invoke(Object target, Object key, Object value){
		switch(Util.hash(key)){
			case 847938644:
			// A matching hash alone does not trigger a write; the reference test against the
			// interned keyword decides.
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
