/*
 * reduce-kv step for ParticleSystemRenderMode. A :value__ entry is converted and written into the
 * enum's value__ field on the target, which is then returned; other keys are ignored.
 */
using clojure.lang;

[System.Serializable]
public class ParticleSystemRenderModeValueSetter : clojure.lang.AFunction
	{
		protected internal static Keyword KeyValueKeyword;
		public object ValueFieldInfo;
		static ParticleSystemRenderModeValueSetter()
		{
			KeyValueKeyword = RT.keyword(null, "value__");
		}
		public ParticleSystemRenderModeValueSetter(object valueFieldInfo)
		{
			ValueFieldInfo = valueFieldInfo;
		}
		public override object invoke(object target, object key, object value)
		{
			// The hash switch is only a quick filter. The reference check then confirms the key,
			// which works because keywords are interned.
			switch (Util.hash(key))
			{
				case 847938644:
					// ChangeType converts the value to the field's type, for example a Clojure
					// long to the enum's underlying integer type. A null value is passed to
					// SetValue without conversion.
					if (key == (object)KeyValueKeyword)
					{
						((System.Reflection.FieldInfo)ValueFieldInfo).SetValue(target, value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)ValueFieldInfo).FieldType));
					}
					break;
			}
			return target;
		}
		public override bool HasArity(int arity)
		{
			bool matches = default(bool);
			matches = ((arity) == 3);
			if (matches == true)
			{
				return true;
			}
			return false;
		}
	}
