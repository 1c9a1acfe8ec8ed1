/*
 * Serves as the reduce-kv step for TouchPhaseHydrator. A :value__ entry is converted to the
 * value__ field's type and written into the target, and the target is then returned to the
 * reduction.
 */
using System;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class TouchPhaseValueSetter : AFunction {
	protected internal static Keyword ValueKeyword;
	public Object FieldInfoForValue;
	
	static TouchPhaseValueSetter() {
		ValueKeyword = RT.keyword(null, "value__");
	}
	
	public TouchPhaseValueSetter(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object target, Object key, Object value) {
		// Interned keywords allow a reference comparison, so other keys are skipped; ChangeType
		// turns, say, a long 3 into the field's integer type.
		if (key == (Object) ValueKeyword)
			((FieldInfo) FieldInfoForValue).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo) FieldInfoForValue).FieldType));
		return target;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 3) return false;
		return true;
	}
}
