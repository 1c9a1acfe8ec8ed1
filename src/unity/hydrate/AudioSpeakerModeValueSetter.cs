/*
 * Serves as the reduce-kv step for AudioSpeakerModeHydrator. For the :value__ key, it converts the
 * entry's value to the value__ field's type and writes it into the target. It then returns the
 * target so that the next step receives it.
 */
using System;
using System.Reflection;
using clojure.lang;

[System.Serializable]
public class AudioSpeakerModeValueSetter : AFunction {
	protected internal static Keyword ValueKeyword;
	public Object FieldInfoForValue;
	
	static AudioSpeakerModeValueSetter() {
		ValueKeyword = RT.keyword(null, "value__");
	}
	
	public AudioSpeakerModeValueSetter(Object valueField) {
		FieldInfoForValue = valueField;
	}
	
	public override Object invoke(Object target, Object key, Object value) {
		// Keywords are interned, so reference equality matches :value__ and skips every other key;
		// ChangeType turns, say, a long 2 into the field's integer type.
		if (key == (Object) ValueKeyword)
			((FieldInfo) FieldInfoForValue).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo) FieldInfoForValue).FieldType));
		return target;
	}
	
	public override bool HasArity(int arity) {
		if (arity != 3) return false;
		return true;
	}
}
