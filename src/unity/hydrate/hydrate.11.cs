/*
 * Builds Clojure-callable functions that turn a hydration spec into a Unity value. A spec that
 * already has the target type is returned as is. A vector is treated as constructor arguments. A
 * map is folded entry by entry onto a starting value with reduce-kv. Factories for types with
 * settable fields look up the needed FieldInfo objects by reflection and hand them to a hydrator,
 * which passes them to a fresh setter that reduce-kv calls with (target, key, value). Setters
 * choose a field by bucketing the key's hash, then confirm with a reference check against an
 * interned keyword.
 */
using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Produces a Matrix4x4Hydrator preloaded with the FieldInfo for each of the sixteen Matrix4x4
/// element fields.
/// </summary>
[System.Serializable]
public class Matrix4x4Factory : AFunction{
	/// <summary>
	/// The Var's root is read on each call, so invoke applies whatever function the root holds at
	/// that moment.
	/// </summary>
	protected internal static Var IdentityVar;
	protected internal static object Matrix4x4Type;

	/// <summary>
	/// Runs once before first use, caching the identity Var and the Matrix4x4 Type object for every
	/// invoke.
	/// </summary>
	static Matrix4x4Factory(){
		IdentityVar = RT.var("clojure.core", "identity");
		Matrix4x4Type = typeof(UnityEngine.Matrix4x4);
	}

	public Matrix4x4Factory(){
		
	}

	/// <summary>
	/// Calls Type.GetField by name once per element; GetField yields null when no public field has
	/// that name. The arguments go out as (m23, m32, m33, m12, ...), which is not row-major order,
	/// so any edit must follow the Matrix4x4Hydrator constructor's parameter order exactly.
	/// </summary>
	public override Object invoke(){
		Object m01 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m01");
		Object m22 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m22");
		Object m02 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m02");
		Object m03 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m03");
		Object m21 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m21");
		Object m12 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m12");
		Object m13 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m13");
		Object m33 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m33");
		Object m23 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m23");
		Object m11 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m11");
		Object m30 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m30");
		Object m00 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m00");
		Object m32 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m32");
		Object m10 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m10");
		Object m31 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m31");
		Object m20 = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Matrix4x4Type)).GetField("m20");
		return new Matrix4x4Hydrator(m23, m32, m33, m12, m31, m03, m00, m10, m02, m13, m22, m21, m01, m11, m20, m30);
	}

	/// <summary>
	/// Only arity 0 is reported, matching the single invoke overload this class provides.
	/// </summary>
	public override bool HasArity(int fn) {
		if (fn != 0)
			return false;
		return true;
	}
}

/// <summary>
/// A reduce-kv step that ignores every key and value and returns the accumulator. Folding {:x 1 :y
/// 2} with it from a seed s therefore yields s.
/// </summary>
[System.Serializable]
public class KeepFirstReducer : AFunction{

	static KeepFirstReducer(){
	}

	public KeepFirstReducer(){
		
	}

	public override Object invoke(Object m, Object k, Object v){
		return m;
	}

	public override bool HasArity(int fn) {
		if (fn != 3)
			return false;
		return true;
	}
}

/// <summary>
/// Hydrates UnityEngine.AnimatorStateInfo, which this code can only yield as its default value:
/// zero is the sole accepted constructor arity, and map entries are discarded by KeepFirstReducer.
/// </summary>
[System.Serializable]
public class AnimatorStateInfoHydrator : AFunction{
	protected internal static Var InstanceOfVar;
	protected internal static object AnimatorStateInfoType;
	protected internal static Var VectorPredVar;
	protected internal static Var CountVar;
	protected internal static object ZeroArity;
	protected internal static Var MapPredVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroArityCase;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;

	/// <summary>
	/// Resolves the Vars and keywords once per type; the Var roots themselves are read at each
	/// call.
	/// </summary>
	static AnimatorStateInfoHydrator(){
		InstanceOfVar = RT.var("clojure.core", "instance?");
		AnimatorStateInfoType = typeof(UnityEngine.AnimatorStateInfo);
		VectorPredVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroArity = 0;
		MapPredVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArityCase = 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}

	public AnimatorStateInfoHydrator(){
		
	}

	/// <summary>
	/// Chooses a branch by the spec's shape: an existing AnimatorStateInfo is returned unchanged, a
	/// vector must be empty, a map is reduced, and anything else throws.
	/// </summary>
	public override Object invoke(Object x){
		Object result;
		if(x is UnityEngine.AnimatorStateInfo)
			result = x;
		else {
			Object isVector = ((IFn)(VectorPredVar.getRawRoot())).invoke(x);
			// The null and bool checks follow Clojure truthiness, where only null and false are
			// false, so any other object returned by vector? counts as true.
			if(isVector != null &&(!(isVector is bool) || (bool)isVector)){
				int arity = RT.count(x);
				// [] yields default(AnimatorStateInfo); [1] or any longer vector throws
				// "Unsupported constructor arity".
				switch(arity) {
				case 0:
					result = default(UnityEngine.AnimatorStateInfo);
					break;
				default:
					throw new System.Exception("" + "Unsupported constructor arity");
				}
			} else {
				Object isMap = ((IFn)(MapPredVar.getRawRoot())).invoke(x);
				if(isMap != null &&(!(isMap is bool) || (bool)isMap)){
					// The map goes to unity.hydrate/constructor-vec. A truthy result is read like
					// a constructor vector to build the starting value, and a falsy one falls back
					// to the default struct.
					Object vec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(x);
					Object initial;
					if(vec != null &&(!(vec is bool) || (bool)vec)){
						int arity = RT.count(vec);
						switch(arity) {
						case 0:
							initial = default(UnityEngine.AnimatorStateInfo);
							break;
						default:
							throw new System.Exception("" + "Unsupported constructor arity");
						}
					} else
						initial = default(UnityEngine.AnimatorStateInfo);
					// Because KeepFirstReducer ignores every entry, the starting value built above
					// is returned whatever the map holds.
					result = ((IFn)(ReduceKvVar.getRawRoot())).invoke(new KeepFirstReducer(), initial, x);
				} else {
					// The :else keyword is neither null nor a bool, so this test always passes and
					// any spec that is neither a vector nor a map throws.
					Keyword elseKey = ElseKeyword;
					Object elseTest = elseKey;
					if(elseKey != null &&(!(elseTest is bool) || (bool)elseTest))
						throw new System.Exception("" + "Unsupported hydration spec");
					result = null;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Only arity 1 is reported, matching the one-argument invoke.
	/// </summary>
	public override bool HasArity(int fn) {
		if (fn != 1)
			return false;
		return true;
	}
}

[System.Serializable]
public class AnimatorStateInfoHydratorFactory : AFunction{

	static AnimatorStateInfoHydratorFactory(){
	}

	public AnimatorStateInfoHydratorFactory(){
		
	}

	/// <summary>
	/// Returns a new hydrator on each call. No field lookup happens here because
	/// AnimatorStateInfoHydrator's constructor takes no FieldInfo.
	/// </summary>
	public override Object invoke(){
		return new AnimatorStateInfoHydrator();
	}

	public override bool HasArity(int fn) {
		if (fn != 0)
			return false;
		return true;
	}
}

/// <summary>
/// A reduce-kv step that writes one Color32 channel per map entry, using the FieldInfo objects
/// captured at construction.
/// </summary>
[System.Serializable]
public class Color32ChannelSetter : AFunction{
	protected internal static Keyword GKeyword;
	protected internal static Keyword RKeyword;
	protected internal static Keyword BKeyword;
	protected internal static Keyword AKeyword;
	/// <summary>
	/// These are held as Object and cast at each use; a null here throws only when its own key is
	/// applied.
	/// </summary>
	public Object FieldInfoForB;
	public Object FieldInfoForR;
	public Object FieldInfoForG;
	public Object FieldInfoForA;

	static Color32ChannelSetter(){
		GKeyword = RT.keyword(null, "g");
		RKeyword = RT.keyword(null, "r");
		BKeyword = RT.keyword(null, "b");
		AKeyword = RT.keyword(null, "a");
	}

	/// <summary>
	/// Parameters arrive in b, r, g, a order, the same order Color32Hydrator and
	/// Color32FieldsFactory use, so swapping two would write into the wrong channel.
	/// </summary>
	public Color32ChannelSetter(Object bField, Object rField, Object gField, Object aField){
		
		FieldInfoForB = bField;
		FieldInfoForR = rField;
		FieldInfoForG = gField;
		FieldInfoForA = aField;
	}

	/// <summary>
	/// Buckets the key by (hash &gt;&gt; 1) &amp; 7, a number from 0 to 7, then checks for the
	/// exact interned keyword by reference. For example, a hash of 14 gives 14 &gt;&gt; 1 = 7 and 7
	/// &amp; 7 = 7, so only :a is tried. Buckets 2, 4, 5 and 6 match nothing, and any key that is
	/// not one of the four keywords leaves target untouched.
	/// </summary>
	public override Object invoke(Object target, Object key, Object value){
		switch(clojure.lang.Util.hash(key) >> 1 & 7) {
		case 0:
			// The value goes to SetValue as given, with no Convert.ChangeType step as in the
			// value__ setters, so it must already suit the byte field.
			if(key == GKeyword)
				((System.Reflection.FieldInfo)FieldInfoForG).SetValue(target, value);
			break;
		case 1:
			if(key == RKeyword)
				((System.Reflection.FieldInfo)FieldInfoForR).SetValue(target, value);
			break;
		case 3:
			if(key == BKeyword)
				((System.Reflection.FieldInfo)FieldInfoForB).SetValue(target, value);
			break;
		case 7:
			if(key == AKeyword)
				((System.Reflection.FieldInfo)FieldInfoForA).SetValue(target, value);
			break;
		}
		// target is the boxed struct passed in by reduce-kv. SetValue writes into that box, and
		// returning it lets the next entry build on the change.
		return target;
	}

	public override bool HasArity(int fn) {
		if (fn != 3)
			return false;
		return true;
	}
}

[System.Serializable]
public class Color32Hydrator : AFunction{
	protected internal static Var InstanceOfVar;
	protected internal static object Color32Type;
	protected internal static Var VectorPredVar;
	protected internal static Var CountVar;
	protected internal static object ZeroArity;
	protected internal static object FourArity;
	protected internal static Var NthVar;
	protected internal static object ZeroIndex;
	protected internal static object OneIndex;
	protected internal static object TwoIndex;
	protected internal static object ThreeIndex;
	protected internal static Var MapPredVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroArityCase;
	protected internal static object FourArityCase;
	protected internal static object ZeroIndexValue;
	protected internal static object OneIndexValue;
	protected internal static object TwoIndexValue;
	protected internal static object ThreeIndexValue;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForB;
	public Object FieldInfoForR;
	public Object FieldInfoForG;
	public Object FieldInfoForA;

	static Color32Hydrator(){
		InstanceOfVar = RT.var("clojure.core", "instance?");
		Color32Type = typeof(UnityEngine.Color32);
		VectorPredVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroArity = 0;
		FourArity = 4;
		NthVar = RT.var("clojure.core", "nth");
		ZeroIndex = 0L;
		OneIndex = 1L;
		TwoIndex = 2L;
		ThreeIndex = 3L;
		MapPredVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArityCase = 0;
		FourArityCase = 4;
		ZeroIndexValue = 0L;
		OneIndexValue = 1L;
		TwoIndexValue = 2L;
		ThreeIndexValue = 3L;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}

	/// <summary>
	/// Keeps the FieldInfo objects so that each map hydration can hand them to a new
	/// Color32ChannelSetter.
	/// </summary>
	public Color32Hydrator(Object bField, Object rField, Object gField, Object aField){
		
		FieldInfoForB = bField;
		FieldInfoForR = rField;
		FieldInfoForG = gField;
		FieldInfoForA = aField;
	}

	/// <summary>
	/// Returns an existing Color32 untouched. Otherwise it builds one from an empty or four-element
	/// vector, or it starts from the map's constructor vector (or the default) and applies the
	/// map's channel keys.
	/// </summary>
	public override Object invoke(Object x){
		Object result;
		if(x is UnityEngine.Color32)
			result = x;
		else {
			Object isVector = ((IFn)(VectorPredVar.getRawRoot())).invoke(x);
			if(isVector != null &&(!(isVector is bool) || (bool)isVector)){
				int arity = RT.count(x);
				switch(arity) {
				case 0:
					result = default(UnityEngine.Color32);
					break;
				// Reads four elements by index and narrows each with RT.byteCast into the
				// Color32(r, g, b, a) constructor, so [255 0 0 255] gives opaque red. Any count
				// other than 0 or 4 throws.
				case 4:
				{
					Object arg0 = RT.nth(x, RT.intCast(0L), null);
					Object arg1 = RT.nth(x, RT.intCast(1L), null);
					Object arg2 = RT.nth(x, RT.intCast(2L), null);
					Object arg3 = RT.nth(x, RT.intCast(3L), null);
					result = new UnityEngine.Color32(RT.byteCast(arg0), RT.byteCast(arg1), RT.byteCast(arg2), RT.byteCast(arg3));
				}
					break;
				default:
					throw new System.Exception("" + "Unsupported constructor arity");
				}
			} else {
				Object isMap = ((IFn)(MapPredVar.getRawRoot())).invoke(x);
				if(isMap != null &&(!(isMap is bool) || (bool)isMap)){
					Object vec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(x);
					Object initial;
					// Applies the same arity rules as the vector branch to the result of
					// constructor-vec. When that result is falsy, the map starts from
					// default(Color32), whose four channels are all zero.
					if(vec != null &&(!(vec is bool) || (bool)vec)){
						int arity = RT.count(vec);
						switch(arity) {
						case 0:
							initial = default(UnityEngine.Color32);
							break;
						case 4:
						{
							Object arg0 = RT.nth(vec, RT.intCast(0L), null);
							Object arg1 = RT.nth(vec, RT.intCast(1L), null);
							Object arg2 = RT.nth(vec, RT.intCast(2L), null);
							Object arg3 = RT.nth(vec, RT.intCast(3L), null);
							initial = new UnityEngine.Color32(RT.byteCast(arg0), RT.byteCast(arg1), RT.byteCast(arg2), RT.byteCast(arg3));
						}
							break;
						default:
							throw new System.Exception("" + "Unsupported constructor arity");
						}
					} else
						initial = default(UnityEngine.Color32);
					// A new setter is made on each call but shares this hydrator's FieldInfo
					// objects; map keys other than :r, :g, :b and :a are ignored by it.
					result = ((IFn)(ReduceKvVar.getRawRoot())).invoke(new Color32ChannelSetter(FieldInfoForB, FieldInfoForR, FieldInfoForG, FieldInfoForA), initial, x);
				} else {
					Keyword elseKey = ElseKeyword;
					Object elseTest = elseKey;
					// As in the other hydrators, the :else test always passes, so a spec that is
					// neither a vector nor a map throws here.
					if(elseKey != null &&(!(elseTest is bool) || (bool)elseTest))
						throw new System.Exception("" + "Unsupported hydration spec");
					result = null;
				}
			}
		}
		return result;
	}

	public override bool HasArity(int fn) {
		if (fn != 1)
			return false;
		return true;
	}
}

[System.Serializable]
public class Color32FieldsFactory : AFunction{
	protected internal static Var IdentityVar;
	protected internal static object Color32Type;

	static Color32FieldsFactory(){
		IdentityVar = RT.var("clojure.core", "identity");
		Color32Type = typeof(UnityEngine.Color32);
	}

	public Color32FieldsFactory(){
		
	}

	/// <summary>
	/// Looks up Color32's r, g, b and a fields by name and passes them as (b, r, g, a), the
	/// parameter order Color32Hydrator expects.
	/// </summary>
	public override Object invoke(){
		Object r = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Color32Type)).GetField("r");
		Object g = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Color32Type)).GetField("g");
		Object b = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Color32Type)).GetField("b");
		Object a = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(Color32Type)).GetField("a");
		return new Color32Hydrator(b, r, g, a);
	}

	public override bool HasArity(int fn) {
		if (fn != 0)
			return false;
		return true;
	}
}

/// <summary>
/// A reduce-kv step for the enum UnityEngine.LightType. Its target field is value__, the instance
/// field in which a .NET enum stores its underlying number.
/// </summary>
[System.Serializable]
public class LightTypeValueSetter : AFunction{
	protected internal static Keyword ValueKeyword;
	public Object FieldInfoForValue;

	static LightTypeValueSetter(){
		ValueKeyword = RT.keyword(null, "value__");
	}

	public LightTypeValueSetter(Object valueField){
		
		FieldInfoForValue = valueField;
	}

	/// <summary>
	/// Only a key whose hash equals the case label and that is the interned :value__ keyword is
	/// written; every other key leaves target as it is.
	/// </summary>
	public override Object invoke(Object target, Object key, Object value){
		switch(clojure.lang.Util.hash(key)) {
		case 847938644:
			// Convert.ChangeType turns the map value into the field's type before SetValue, so a
			// Clojure long such as 2 is converted first. A value that cannot convert makes
			// ChangeType throw, and null skips conversion.
			if(key == ValueKeyword)
				((System.Reflection.FieldInfo)FieldInfoForValue).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)FieldInfoForValue).FieldType));
			break;
		}
		return target;
	}

	public override bool HasArity(int fn) {
		if (fn != 3)
			return false;
		return true;
	}
}

[System.Serializable]
public class LightTypeHydrator : AFunction{
	protected internal static Var InstanceOfVar;
	protected internal static object LightTypeType;
	protected internal static Var VectorPredVar;
	protected internal static Var CountVar;
	protected internal static object ZeroArity;
	protected internal static Var MapPredVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroArityCase;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForValue;

	static LightTypeHydrator(){
		InstanceOfVar = RT.var("clojure.core", "instance?");
		LightTypeType = typeof(UnityEngine.LightType);
		VectorPredVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroArity = 0;
		MapPredVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArityCase = 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}

	public LightTypeHydrator(Object valueField){
		
		FieldInfoForValue = valueField;
	}

	/// <summary>
	/// Follows the same dispatch as the other hydrators. A LightType comes back unchanged, and []
	/// gives default(LightType), whose underlying value is 0. A map such as {:value__ 1} starts
	/// from that default and is handed to LightTypeValueSetter with key :value__ and value 1.
	/// </summary>
	public override Object invoke(Object x){
		Object result;
		if(x is UnityEngine.LightType)
			result = x;
		else {
			Object isVector = ((IFn)(VectorPredVar.getRawRoot())).invoke(x);
			if(isVector != null &&(!(isVector is bool) || (bool)isVector)){
				int arity = RT.count(x);
				switch(arity) {
				case 0:
					result = default(UnityEngine.LightType);
					break;
				default:
					throw new System.Exception("" + "Unsupported constructor arity");
				}
			} else {
				Object isMap = ((IFn)(MapPredVar.getRawRoot())).invoke(x);
				if(isMap != null &&(!(isMap is bool) || (bool)isMap)){
					Object vec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(x);
					Object initial;
					if(vec != null &&(!(vec is bool) || (bool)vec)){
						int arity = RT.count(vec);
						switch(arity) {
						case 0:
							initial = default(UnityEngine.LightType);
							break;
						default:
							throw new System.Exception("" + "Unsupported constructor arity");
						}
					} else
						initial = default(UnityEngine.LightType);
					// A fresh setter is built for each map spec from the FieldInfo stored at
					// construction.
					result = ((IFn)(ReduceKvVar.getRawRoot())).invoke(new LightTypeValueSetter(FieldInfoForValue), initial, x);
				} else {
					Keyword elseKey = ElseKeyword;
					Object elseTest = elseKey;
					if(elseKey != null &&(!(elseTest is bool) || (bool)elseTest))
						throw new System.Exception("" + "Unsupported hydration spec");
					result = null;
				}
			}
		}
		return result;
	}

	public override bool HasArity(int fn) {
		if (fn != 1)
			return false;
		return true;
	}
}

[System.Serializable]
public class LightTypeFactory : AFunction{
	protected internal static Var IdentityVar;
	protected internal static object LightTypeType;

	static LightTypeFactory(){
		IdentityVar = RT.var("clojure.core", "identity");
		LightTypeType = typeof(UnityEngine.LightType);
	}

	public LightTypeFactory(){
		
	}

	/// <summary>
	/// Fetches the enum's value__ field once and gives it to a new LightTypeHydrator. If GetField
	/// finds no such field, the null surfaces only when a :value__ key is applied.
	/// </summary>
	public override Object invoke(){
		Object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(LightTypeType)).GetField("value__");
		return new LightTypeHydrator(valueField);
	}

	public override bool HasArity(int fn) {
		if (fn != 0)
			return false;
		return true;
	}
}

/// <summary>
/// Works the same as LightTypeValueSetter, but the FieldInfo it receives comes from
/// UnityEngine.iPhoneGeneration.
/// </summary>
[System.Serializable]
public class PhoneGenerationValueSetter : AFunction{
	protected internal static Keyword ValueKeyword;
	public Object FieldInfoForValue;

	static PhoneGenerationValueSetter(){
		ValueKeyword = RT.keyword(null, "value__");
	}

	public PhoneGenerationValueSetter(Object valueField){
		
		FieldInfoForValue = valueField;
	}

	/// <summary>
	/// The case label is the same constant as in LightTypeValueSetter, since both look for the same
	/// :value__ keyword.
	/// </summary>
	public override Object invoke(Object target, Object key, Object value){
		switch(clojure.lang.Util.hash(key)) {
		case 847938644:
			if(key == ValueKeyword)
				((System.Reflection.FieldInfo)FieldInfoForValue).SetValue(target, value == null ? null : Convert.ChangeType(value, ((System.Reflection.FieldInfo)FieldInfoForValue).FieldType));
			break;
		}
		return target;
	}

	public override bool HasArity(int fn) {
		if (fn != 3)
			return false;
		return true;
	}
}

[System.Serializable]
public class PhoneGenerationHydrator : AFunction{
	protected internal static Var InstanceOfVar;
	protected internal static object PhoneGenerationType;
	protected internal static Var VectorPredVar;
	protected internal static Var CountVar;
	protected internal static object ZeroArity;
	protected internal static Var MapPredVar;
	protected internal static Var ConstructorVecVar;
	protected internal static object ZeroArityCase;
	protected internal static Var ReduceKvVar;
	protected internal static Keyword ElseKeyword;
	public Object FieldInfoForValue;

	static PhoneGenerationHydrator(){
		InstanceOfVar = RT.var("clojure.core", "instance?");
		PhoneGenerationType = typeof(UnityEngine.iPhoneGeneration);
		VectorPredVar = RT.var("clojure.core", "vector?");
		CountVar = RT.var("clojure.core", "count");
		ZeroArity = 0;
		MapPredVar = RT.var("clojure.core", "map?");
		ConstructorVecVar = RT.var("unity.hydrate", "constructor-vec");
		ZeroArityCase = 0;
		ReduceKvVar = RT.var("clojure.core", "reduce-kv");
		ElseKeyword = RT.keyword(null, "else");
	}

	public PhoneGenerationHydrator(Object valueField){
		
		FieldInfoForValue = valueField;
	}

	/// <summary>
	/// Mirrors LightTypeHydrator.invoke with iPhoneGeneration as the target type: only [] is a
	/// valid constructor vector, and maps go through PhoneGenerationValueSetter.
	/// </summary>
	public override Object invoke(Object x){
		Object result;
		if(x is UnityEngine.iPhoneGeneration)
			result = x;
		else {
			Object isVector = ((IFn)(VectorPredVar.getRawRoot())).invoke(x);
			if(isVector != null &&(!(isVector is bool) || (bool)isVector)){
				int arity = RT.count(x);
				switch(arity) {
				case 0:
					result = default(UnityEngine.iPhoneGeneration);
					break;
				default:
					throw new System.Exception("" + "Unsupported constructor arity");
				}
			} else {
				Object isMap = ((IFn)(MapPredVar.getRawRoot())).invoke(x);
				if(isMap != null &&(!(isMap is bool) || (bool)isMap)){
					Object vec = ((IFn)(ConstructorVecVar.getRawRoot())).invoke(x);
					Object initial;
					if(vec != null &&(!(vec is bool) || (bool)vec)){
						int arity = RT.count(vec);
						switch(arity) {
						case 0:
							initial = default(UnityEngine.iPhoneGeneration);
							break;
						default:
							throw new System.Exception("" + "Unsupported constructor arity");
						}
					} else
						initial = default(UnityEngine.iPhoneGeneration);
					result = ((IFn)(ReduceKvVar.getRawRoot())).invoke(new PhoneGenerationValueSetter(FieldInfoForValue), initial, x);
				} else {
					Keyword elseKey = ElseKeyword;
					Object elseTest = elseKey;
					if(elseKey != null &&(!(elseTest is bool) || (bool)elseTest))
						throw new System.Exception("" + "Unsupported hydration spec");
					result = null;
				}
			}
		}
		return result;
	}

	public override bool HasArity(int fn) {
		if (fn != 1)
			return false;
		return true;
	}
}

[System.Serializable]
public class PhoneGenerationFactory : AFunction{
	protected internal static Var IdentityVar;
	protected internal static object PhoneGenerationType;

	static PhoneGenerationFactory(){
		IdentityVar = RT.var("clojure.core", "identity");
		PhoneGenerationType = typeof(UnityEngine.iPhoneGeneration);
	}

	public PhoneGenerationFactory(){
		
	}

	/// <summary>
	/// Looks up iPhoneGeneration's value__ field and wraps it in a new PhoneGenerationHydrator.
	/// </summary>
	public override Object invoke(){
		Object valueField = ((Type)((IFn)(IdentityVar.getRawRoot())).invoke(PhoneGenerationType)).GetField("value__");
		return new PhoneGenerationHydrator(valueField);
	}

	public override bool HasArity(int fn) {
		if (fn != 0)
			return false;
		return true;
	}
}

/// <summary>
/// A reduce-kv step that writes up to seven keyword-named fields onto the target through FieldInfo
/// objects supplied by its creator; those FieldInfo objects alone fix which type it can write to.
/// </summary>
[System.Serializable]
public class ParticleFieldSetter2 : AFunction{
	protected internal static Keyword RotationKeyword;
	protected internal static Keyword ColorKeyword;
	protected internal static Keyword AngularVelocityKeyword;
	protected internal static Keyword PosKeyword;
	protected internal static Keyword VelocityKeyword;
	protected internal static Keyword EnergyKeyword;
	protected internal static Keyword SizeKeyword;
	public Object FieldInfoForRotation;
	public Object FieldInfoForVelocity;
	public Object FieldInfoForEnergy;
	public Object FieldInfoForAngularVelocity;
	public Object FieldInfoForPos;
	public Object FieldInfoForColor;
	public Object FieldInfoForSize;

	static ParticleFieldSetter2(){
		RotationKeyword = RT.keyword(null, "rotation");
		ColorKeyword = RT.keyword(null, "color");
		AngularVelocityKeyword = RT.keyword(null, "angular-velocity");
		PosKeyword = RT.keyword(null, "pos");
		VelocityKeyword = RT.keyword(null, "velocity");
		EnergyKeyword = RT.keyword(null, "energy");
		SizeKeyword = RT.keyword(null, "size");
	}

	/// <summary>
	/// Takes parameters in rotation, velocity, energy, angular-velocity, pos, color, size order; a
	/// caller passing them in another order would write values into the wrong fields.
	/// </summary>
	public ParticleFieldSetter2(Object rotationField, Object velocityField, Object energyField, Object angularVelocityField, Object posField, Object colorField, Object sizeField){
		
		FieldInfoForRotation = rotationField;
		FieldInfoForVelocity = velocityField;
		FieldInfoForEnergy = energyField;
		FieldInfoForAngularVelocity = angularVelocityField;
		FieldInfoForPos = posField;
		FieldInfoForColor = colorField;
		FieldInfoForSize = sizeField;
	}

	public override Object invoke(Object target, Object key, Object value){
		// Shifting by 0 leaves the hash unchanged, so the bucket is its low four bits, 0 to 15.
		// For example, a hash of 29 gives 29 & 15 = 13, where only :velocity is tried. Buckets 0
		// to 3 and 6 to 10 match no key, and values are stored without conversion.
		switch(clojure.lang.Util.hash(key) >> 0 & 15) {
		case 4:
			if(key == RotationKeyword)
				((System.Reflection.FieldInfo)FieldInfoForRotation).SetValue(target, value);
			break;
		case 5:
			if(key == ColorKeyword)
				((System.Reflection.FieldInfo)FieldInfoForColor).SetValue(target, value);
			break;
		case 11:
			if(key == AngularVelocityKeyword)
				((System.Reflection.FieldInfo)FieldInfoForAngularVelocity).SetValue(target, value);
			break;
		case 12:
			if(key == PosKeyword)
				((System.Reflection.FieldInfo)FieldInfoForPos).SetValue(target, value);
			break;
		case 13:
			if(key == VelocityKeyword)
				((System.Reflection.FieldInfo)FieldInfoForVelocity).SetValue(target, value);
			break;
		case 14:
			if(key == EnergyKeyword)
				((System.Reflection.FieldInfo)FieldInfoForEnergy).SetValue(target, value);
			break;
		case 15:
			if(key == SizeKeyword)
				((System.Reflection.FieldInfo)FieldInfoForSize).SetValue(target, value);
			break;
		}
		// Returning target keeps the same accumulator object flowing through reduce-kv from one
		// entry to the next.
		return target;
	}

	public override bool HasArity(int fn) {
		if (fn != 3)
			return false;
		return true;
	}
}
