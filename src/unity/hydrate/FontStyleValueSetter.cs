/*
 * Serves as the reduce-kv step for FontStyleHydrator. An entry keyed :value__ is converted to the
 * value__ field's type and stored into the target, and the target is then returned to the
 * reduction.
 */
using System;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class FontStyleValueSetter : AFunction {
	protected internal static Keyword ValueKeyword;
	public Object FieldInfoForValue;
	
	static FontStyleValueSetter() {
		ValueKeyword = RT.keyword(null, "value__");
	}
	
	public FontStyleValueSetter(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object target, Object key, Object value) {
		// Interned keywords allow a reference comparison, so other keys pass through untouched;
		// Convert.ChangeType adapts, say, a long 1 to the field's integer type.
		if (key == (Object) ValueKeyword)
			((FieldInfo) FieldInfoForValue).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo) FieldInfoForValue).FieldType));
		return target;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 3) return false;
		return true;
	}
}
