/*
 * reduce-kv step for WrapMode. The :value__ entry is converted and written into the target's
 * value__ field, and the target is returned; any other key is skipped.
 */
using clojure.lang;

[System.Serializable]
public class WrapModeValueSetter : clojure.lang.AFunction
	{
		protected internal static Keyword KeyValueKeyword;
		public object ValueFieldInfo;
		static WrapModeValueSetter()
		{
			KeyValueKeyword = RT.keyword(null, "value__");
		}
		public WrapModeValueSetter(object valueFieldInfo)
		{
			ValueFieldInfo = valueFieldInfo;
		}
		public override object invoke(object target, object key, object value)
		{
			// The hash match is only a prefilter. Identity with the interned :value__ keyword
			// confirms it.
			switch (Util.hash(key))
			{
				case 847938644:
					// A non-null value is converted by ChangeType, for example a long to the
					// field's integer type. A null value is passed to SetValue unchanged.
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
