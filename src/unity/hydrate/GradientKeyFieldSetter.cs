/*
 * Serves as the reduce-kv step for GradientColorKeyHydrator. It writes a :time or :color entry
 * into the matching reflected field of the target and returns the target for the next step. Any
 * other key leaves the target as it is.
 */
using System;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class GradientKeyFieldSetter : AFunction {
	protected internal static Keyword TimeKeyword;
	protected internal static Keyword ColorKeyword;
	public Object FieldInfoForTime;
	public Object FieldInfoForColor;
	
	static GradientKeyFieldSetter() {
		TimeKeyword = RT.keyword(null, "time");
		ColorKeyword = RT.keyword(null, "color");
	}
	
	public GradientKeyFieldSetter(Object timeField, Object colorField) {
		FieldInfoForTime = timeField;
		FieldInfoForColor = colorField;
	}
	
	public override Object invoke(Object target, Object key, Object value) {
		// Interned keywords make reference equality enough to identify :time and :color.
		if (key == (Object) TimeKeyword)
			((FieldInfo) FieldInfoForTime).SetValue(target, value);
		else if (key == (Object) ColorKeyword)
			((FieldInfo) FieldInfoForColor).SetValue(target, value);
		return target;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 3) return false;
		return true;
	}
}
