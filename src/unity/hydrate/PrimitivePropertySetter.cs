/*
 * reduce-kv step that writes nine single-letter keyword entries into their paired fields on the
 * target by reflection, then returns the target. The caller supplies the nine FieldInfo objects at
 * construction. Unrecognised keys leave the target unchanged.
 */
using clojure.lang;

[System.Serializable]
public class PrimitivePropertySetter : clojure.lang.AFunction
	{
		protected internal static Keyword DoubleKeyword;
		protected internal static Keyword ShortKeyword;
		protected internal static Keyword LongKeyword;
		protected internal static Keyword FloatKeyword;
		protected internal static Keyword Int64Keyword;
		protected internal static Keyword BooleanKeyword;
		protected internal static Keyword CharKeyword;
		protected internal static Keyword ByteKeyword;
		protected internal static Keyword IntKeyword;
		/// <summary>
		/// Each field is held as object and cast to FieldInfo only when its key arrives. A null
		/// field therefore only fails at that point.
		/// </summary>
		public object ShortFieldInfo;
		public object Int64FieldInfo;
		public object DoubleFieldInfo;
		public object CharFieldInfo;
		public object ByteFieldInfo;
		public object LongFieldInfo;
		public object IntFieldInfo;
		public object FloatFieldInfo;
		public object BooleanFieldInfo;
		static PrimitivePropertySetter()
		{
			DoubleKeyword = RT.keyword(null, "d");
			ShortKeyword = RT.keyword(null, "s");
			LongKeyword = RT.keyword(null, "j");
			FloatKeyword = RT.keyword(null, "f");
			Int64Keyword = RT.keyword(null, "l");
			BooleanKeyword = RT.keyword(null, "z");
			CharKeyword = RT.keyword(null, "c");
			ByteKeyword = RT.keyword(null, "b");
			IntKeyword = RT.keyword(null, "i");
		}
		/// <summary>
		/// The parameter order is short, int64, double, char, byte, long, int, float, boolean,
		/// which differs from the keyword declaration order, so callers must follow this signature.
		/// </summary>
		public PrimitivePropertySetter(object shortField, object int64Field, object doubleField, object charField, object byteField, object longField, object intField, object floatField, object booleanField)
		{
			ShortFieldInfo = shortField;
			Int64FieldInfo = int64Field;
			DoubleFieldInfo = doubleField;
			CharFieldInfo = charField;
			ByteFieldInfo = byteField;
			LongFieldInfo = longField;
			IntFieldInfo = intField;
			FloatFieldInfo = floatField;
			BooleanFieldInfo = booleanField;
		}
		public override object invoke(object target, object key, object value)
		{
			// (hash >> 10) & 31 takes bits 10 to 14 of the key's hash, giving a bucket from 0 to
			// 31; for example, a hash of 0x2400 lands in bucket 9. Each case then checks identity
			// with its interned keyword, so a different key that lands in the same bucket writes
			// nothing.
			switch (Util.hash(key) >> 10 & 31)
			{
				case 0:
					// The value goes to SetValue without conversion, so it must already fit the
					// field's type. For example, a boxed long for an int field makes SetValue
					// throw ArgumentException.
					if (key == (object)DoubleKeyword)
					{
						((System.Reflection.FieldInfo)DoubleFieldInfo).SetValue(target, value);
					}
					break;
				case 4:
					if (key == (object)ShortKeyword)
					{
						((System.Reflection.FieldInfo)ShortFieldInfo).SetValue(target, value);
					}
					break;
				case 6:
					if (key == (object)LongKeyword)
					{
						((System.Reflection.FieldInfo)LongFieldInfo).SetValue(target, value);
					}
					break;
				case 8:
					if (key == (object)FloatKeyword)
					{
						((System.Reflection.FieldInfo)FloatFieldInfo).SetValue(target, value);
					}
					break;
				case 9:
					if (key == (object)Int64Keyword)
					{
						((System.Reflection.FieldInfo)Int64FieldInfo).SetValue(target, value);
					}
					break;
				case 17:
					if (key == (object)BooleanKeyword)
					{
						((System.Reflection.FieldInfo)BooleanFieldInfo).SetValue(target, value);
					}
					break;
				case 20:
					if (key == (object)CharKeyword)
					{
						((System.Reflection.FieldInfo)CharFieldInfo).SetValue(target, value);
					}
					break;
				case 28:
					if (key == (object)ByteKeyword)
					{
						((System.Reflection.FieldInfo)ByteFieldInfo).SetValue(target, value);
					}
					break;
				case 30:
					if (key == (object)IntKeyword)
					{
						((System.Reflection.FieldInfo)IntFieldInfo).SetValue(target, value);
					}
					break;
			}
			// Returning the same target keeps reduce-kv's accumulator one object across all
			// entries.
			return target;
		}
		/// <summary>
		/// Only the three-argument reduce-kv form is reported.
		/// </summary>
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
