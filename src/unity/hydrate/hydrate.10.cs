using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Hydrator for UnityEngine.LocationInfo. Map entries are passed to PassThroughSetter rather than
/// to reflected field setters.
/// </summary>
[Serializable]
public class LocationInfoHydrator:AFunction{
	
	protected internal static Var InstanceOfVar;
	
	protected internal static Object LocationInfoObject;
	
	protected internal static Var VectorPredicateVar;
	
	protected internal static Var CountVar;
	
	protected internal static Object ZeroArityConstant;
	
	protected internal static Var MapPredicateVar;
	
	protected internal static Var ConstructorVecVar;
	
	protected internal static Object ZeroArityConstantTwo;
	
	protected internal static Var ReduceKvVar;
	
	protected internal static Keyword ElseKeyword;
	
	/// <summary>
	/// Vars are resolved once when the class is first used. Calls go through getRawRoot each time,
	/// so a later root rebinding of those functions takes effect on the next call.
	/// </summary>
	static LocationInfoHydrator(){
		InstanceOfVar = ((Var)(RT.var("clojure.core", "instance?")));
		LocationInfoObject = typeof(UnityEngine.LocationInfo);
		VectorPredicateVar = ((Var)(RT.var("clojure.core", "vector?")));
		CountVar = ((Var)(RT.var("clojure.core", "count")));
		ZeroArityConstant = ((Int32)0);
		MapPredicateVar = ((Var)(RT.var("clojure.core", "map?")));
		ConstructorVecVar = ((Var)(RT.var("unity.hydrate", "constructor-vec")));
		ZeroArityConstantTwo = ((Int32)0);
		ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
		ElseKeyword = ((Keyword)(RT.keyword(null, "else")));
		}
	
	public LocationInfoHydrator()
	{}
	
	/// <summary>
	/// Accepts three spec shapes: an existing LocationInfo, an empty vector, or a map of field
	/// values. Any other input, including null, throws.
	/// </summary>
	public override Object invoke(Object spec){
		Object res;
		Object temp__179757__auto__178825;Object construct_vec178827;int num__177546__auto__178828;Object temp__179757__auto__178829;
		// A value that is already the target type is returned as is, without copying it or
		// applying any fields.
		if((spec is UnityEngine.LocationInfo)){
			res = spec;
		}else if((((temp__179757__auto__178825 = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178825 is Boolean)) || ((Boolean)temp__179757__auto__178825)))){
			construct_vec178827 = spec;
			num__177546__auto__178828 = RT.count(construct_vec178827);
			// Only the zero-argument form is supported, which yields the type's default value. A
			// vector with any elements throws.
			switch (num__177546__auto__178828){
				case 0:
					res = default(UnityEngine.LocationInfo);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((temp__179757__auto__178829 = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178829 is Boolean)) || ((Boolean)temp__179757__auto__178829)))){
			Object temp__179757__auto__178836;Object construct_vec178837;int num__177546__auto__178838;
			// constructor-vec picks out the constructor arguments from the map. A nil or false
			// result means the map gives none, and the type's default value is used.
			construct_vec178837 = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object construct178834;
			// Clojure truthiness: only null and Boolean false count as false, and any other object
			// counts as true.
			if((((temp__179757__auto__178836 = construct_vec178837) != null))
			 && ((!((temp__179757__auto__178836 is Boolean)) || ((Boolean)temp__179757__auto__178836)))){
				num__177546__auto__178838 = RT.count(construct_vec178837);
				switch (num__177546__auto__178838){
					case 0:
						construct178834 = default(UnityEngine.LocationInfo);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				construct178834 = default(UnityEngine.LocationInfo);
			}
			// The default LocationInfo is threaded through reduce-kv with PassThroughSetter as the
			// step function, and whatever the last step returns becomes the result.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new NoOpFieldSetter2(), construct178834, spec);
		}else {
		// The :else keyword is never null and never a Boolean, so this test always holds and any
		// spec that is not the type, a vector or a map throws.
		Object temp__179757__auto__178823 = ElseKeyword;
		if((((temp__179757__auto__178823) != null)) && ((!(((temp__179757__auto__178823) is Boolean)) || ((Boolean)(temp__179757__auto__178823))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	/// <summary>
	/// Reports arity 1 only, matching the single spec argument.
	/// </summary>
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

/// <summary>
/// Takes no arguments and builds a fresh LocationInfoHydrator on each call. No reflection is
/// needed, since the map path uses PassThroughSetter rather than field setters.
/// </summary>
[Serializable]
public class LocationInfoHydratorFactory:AFunction{
	
	static LocationInfoHydratorFactory(){
		}
	
	public LocationInfoHydratorFactory()
	{}
	
	public override Object invoke() {return new LocationInfoHydrator();}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Step function for reduce-kv that writes only the value__ entry into an AudioType box.
/// </summary>
[Serializable]
public class AudioTypeValueSetter:AFunction{
	
	protected internal static Keyword ValueKeyword;
	public Object ValueField;
	
	static AudioTypeValueSetter(){
		ValueKeyword = ((Keyword)(RT.keyword(null, "value__")));
		}
	
	public AudioTypeValueSetter(Object valueField)
	{
		ValueField = valueField;
	}
	
	public override Object invoke(Object target,Object key,Object value){
		Object G__11298178864 = key;
		// The precomputed hash is a cheap first check; the reference comparison then decides,
		// which works because keywords are interned and each name maps to a single Keyword
		// instance.
		if(((((Util.hash(G__11298178864)) == (847938644))
			 && ((G__11298178864 == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value);
		}
		return target;
	}
	
	/// <summary>
	/// Reports arity 3 only, because reduce-kv calls its step function with the accumulator, the
	/// key and the value.
	/// </summary>
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

[Serializable]
public class AudioTypeHydrator:AFunction{
	
	protected internal static Var InstanceOfVar;
	
	protected internal static Object AudioTypeObject;
	
	protected internal static Var VectorPredicateVar;
	
	protected internal static Var CountVar;
	
	protected internal static Object ZeroArityConstant;
	
	protected internal static Var MapPredicateVar;
	
	protected internal static Var ConstructorVecVar;
	
	protected internal static Object ZeroArityConstantTwo;
	
	protected internal static Var ReduceKvVar;
	
	protected internal static Keyword ElseKeyword;
	
	public Object ValueField;
	
	static AudioTypeHydrator(){
		InstanceOfVar = ((Var)(RT.var("clojure.core", "instance?")));
		AudioTypeObject = typeof(UnityEngine.AudioType);
		VectorPredicateVar = ((Var)(RT.var("clojure.core", "vector?")));
		CountVar = ((Var)(RT.var("clojure.core", "count")));
		ZeroArityConstant = ((Int32)0);
		MapPredicateVar = ((Var)(RT.var("clojure.core", "map?")));
		ConstructorVecVar = ((Var)(RT.var("unity.hydrate", "constructor-vec")));
		ZeroArityConstantTwo = ((Int32)0);
		ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
		ElseKeyword = ((Keyword)(RT.keyword(null, "else")));
		}
	
	public AudioTypeHydrator(Object valueField)
	{
		ValueField = valueField;
	}
	
	/// <summary>
	/// Same dispatch as the other hydrators. A map's value__ entry is written through reflection
	/// into the enum's underlying field.
	/// </summary>
	public override Object invoke(Object spec){
		Object res;
		Object temp__179757__auto__178829;Object construct_vec178832;int num__177546__auto__178833;Object temp__179757__auto__178834;
		if((spec is UnityEngine.AudioType)){
			res = spec;
		}else if((((temp__179757__auto__178829 = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178829 is Boolean)) || ((Boolean)temp__179757__auto__178829)))){
			construct_vec178832 = spec;
			num__177546__auto__178833 = RT.count(construct_vec178832);
			switch (num__177546__auto__178833){
				case 0:
					res = default(UnityEngine.AudioType);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((temp__179757__auto__178834 = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178834 is Boolean)) || ((Boolean)temp__179757__auto__178834)))){
			Object temp__179757__auto__178841;Object construct_vec178842;int num__177546__auto__178843;
			construct_vec178842 = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object construct178839;
			if((((temp__179757__auto__178841 = construct_vec178842) != null))
			 && ((!((temp__179757__auto__178841 is Boolean)) || ((Boolean)temp__179757__auto__178841)))){
				num__177546__auto__178843 = RT.count(construct_vec178842);
				switch (num__177546__auto__178843){
					case 0:
						construct178839 = default(UnityEngine.AudioType);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				construct178839 = default(UnityEngine.AudioType);
			}
			// The default value is boxed into construct178839 and reduce-kv threads that one box
			// through every entry, so the setter's writes accumulate on it and it becomes the
			// result.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new AudioTypeValueSetter(ValueField), construct178839, spec);
		}else {
		Object temp__179757__auto__178827 = ElseKeyword;
		if((((temp__179757__auto__178827) != null)) && ((!(((temp__179757__auto__178827) is Boolean)) || ((Boolean)(temp__179757__auto__178827))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

/// <summary>
/// Resolves the enum's value field at call time and passes it into the hydrator it returns.
/// </summary>
[Serializable]
public class AudioTypeHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object AudioTypeObject;
	
	static AudioTypeHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		AudioTypeObject = typeof(UnityEngine.AudioType);
		}
	
	public AudioTypeHydratorFactory()
	{}
	
	public override Object invoke() {
		// Looks up the enum's backing instance field once per factory call. value__ is the name
		// the runtime gives that field on enum types, and the FieldInfo is then shared by every
		// hydration done with this hydrator.
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(AudioTypeObject))).GetField("value__");
		return new AudioTypeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Step function for reduce-kv that maps nine keyword keys to HumanDescription fields through
/// reflection.
/// </summary>
[Serializable]
public class HumanDescriptionFieldSetter:AFunction{
	
	protected internal static Keyword UpperArmTwistKeyword;
	
	protected internal static Keyword LegStretchKeyword;
	
	protected internal static Keyword FeetSpacingKeyword;
	
	protected internal static Keyword UpperLegTwistKeyword;
	
	protected internal static Keyword ArmStretchKeyword;
	
	protected internal static Keyword SkeletonKeyword;
	
	protected internal static Keyword LowerLegTwistKeyword;
	
	protected internal static Keyword LowerArmTwistKeyword;
	
	protected internal static Keyword HumanKeyword;
	
	public Object UpperLegTwistField;
	
	public Object FeetSpacingField;
	
	public Object UpperArmTwistField;
	
	public Object ArmStretchField;
	
	public Object LowerLegTwistField;
	
	public Object HumanField;
	
	public Object LegStretchField;
	
	public Object LowerArmTwistField;
	
	public Object SkeletonField;
	
	static HumanDescriptionFieldSetter(){
		UpperArmTwistKeyword = ((Keyword)(RT.keyword(null, "upper-arm-twist")));
		LegStretchKeyword = ((Keyword)(RT.keyword(null, "leg-stretch")));
		FeetSpacingKeyword = ((Keyword)(RT.keyword(null, "feet-spacing")));
		UpperLegTwistKeyword = ((Keyword)(RT.keyword(null, "upper-leg-twist")));
		ArmStretchKeyword = ((Keyword)(RT.keyword(null, "arm-stretch")));
		SkeletonKeyword = ((Keyword)(RT.keyword(null, "skeleton")));
		LowerLegTwistKeyword = ((Keyword)(RT.keyword(null, "lower-leg-twist")));
		LowerArmTwistKeyword = ((Keyword)(RT.keyword(null, "lower-arm-twist")));
		HumanKeyword = ((Keyword)(RT.keyword(null, "human")));
		}
	
	/// <summary>
	/// Stores one FieldInfo per supported key. The fields are typed Object, and the setter casts
	/// them to FieldInfo when it uses them.
	/// </summary>
	public HumanDescriptionFieldSetter(Object upperLegTwist,Object feetSpacing,Object upperArmTwist,Object armStretch,Object lowerLegTwist,Object human,Object legStretch,Object lowerArmTwist,Object skeleton)
	{
		UpperLegTwistField = upperLegTwist;
		FeetSpacingField = feetSpacing;
		UpperArmTwistField = upperArmTwist;
		ArmStretchField = armStretch;
		LowerLegTwistField = lowerLegTwist;
		HumanField = human;
		LegStretchField = legStretch;
		LowerArmTwistField = lowerArmTwist;
		SkeletonField = skeleton;
	}
	
	/// <summary>
	/// Called by reduce-kv once per map entry with the accumulated target. Keys that match no known
	/// keyword fall through to the default case and leave the target unchanged, so unknown entries
	/// are silently dropped. If a key repeats in a merged description, the last value written wins.
	/// </summary>
	public override Object invoke(Object target,Object key,Object value){
		Object G__11298178866 = key;
		// Dispatches on bits 20 to 23 of the key's hash, so the bucket is always in 0..15; a hash
		// of 0x00A00000 gives (0xA00000 >> 20) & 15 = 10. Each bucket then confirms the exact
		// keyword, so a different key that lands in a used bucket is still ignored.
		switch ((((Util.hash(G__11298178866)) >> 20) & 15)) {
			case 0:
				// Each bucket holds exactly one keyword, so a mismatch in the bucket means the key
				// is not a known field.
				if(((G__11298178866 == UpperArmTwistKeyword))) {
				((FieldInfo)UpperArmTwistField).SetValue(
				target,value);
				}
				break;
			case 1:
				if(((G__11298178866 == LegStretchKeyword))) {
				((FieldInfo)LegStretchField).SetValue(
				target,value);
				}
				break;
			case 5:
				if(((G__11298178866 == FeetSpacingKeyword))) {
				((FieldInfo)FeetSpacingField).SetValue(
				target,value);
				}
				break;
			case 6:
				if(((G__11298178866 == UpperLegTwistKeyword))) {
				((FieldInfo)UpperLegTwistField).SetValue(
				target,value);
				}
				break;
			case 7:
				if(((G__11298178866 == ArmStretchKeyword))) {
				((FieldInfo)ArmStretchField).SetValue(
				target,value);
				}
				break;
			case 10:
				if(((G__11298178866 == SkeletonKeyword))) {
				((FieldInfo)SkeletonField).SetValue(
				target,value);
				}
				break;
			case 11:
				if(((G__11298178866 == LowerLegTwistKeyword))) {
				((FieldInfo)LowerLegTwistField).SetValue(
				target,value);
				}
				break;
			case 13:
				if(((G__11298178866 == LowerArmTwistKeyword))) {
				((FieldInfo)LowerArmTwistField).SetValue(
				target,value);
				}
				break;
			case 15:
				if(((G__11298178866 == HumanKeyword))) {
				((FieldInfo)HumanField).SetValue(
				target,value);
				}
				break;
			default:
				break;
		};
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

[Serializable]
public class HumanDescriptionHydrator:AFunction{
	
	protected internal static Var InstanceOfVar;
	
	protected internal static Object HumanDescriptionObject;
	
	protected internal static Var VectorPredicateVar;
	
	protected internal static Var CountVar;
	
	protected internal static Object ZeroArityConstant;
	
	protected internal static Var MapPredicateVar;
	
	protected internal static Var ConstructorVecVar;
	
	protected internal static Object ZeroArityConstantTwo;
	
	protected internal static Var ReduceKvVar;
	
	protected internal static Keyword ElseKeyword;
	
	public Object UpperLegTwistField;
	
	public Object FeetSpacingField;
	
	public Object UpperArmTwistField;
	
	public Object ArmStretchField;
	
	public Object LowerLegTwistField;
	
	public Object HumanField;
	
	public Object LegStretchField;
	
	public Object LowerArmTwistField;
	
	public Object SkeletonField;
	
	static HumanDescriptionHydrator(){
		InstanceOfVar = ((Var)(RT.var("clojure.core", "instance?")));
		HumanDescriptionObject = typeof(UnityEngine.HumanDescription);
		VectorPredicateVar = ((Var)(RT.var("clojure.core", "vector?")));
		CountVar = ((Var)(RT.var("clojure.core", "count")));
		ZeroArityConstant = ((Int32)0);
		MapPredicateVar = ((Var)(RT.var("clojure.core", "map?")));
		ConstructorVecVar = ((Var)(RT.var("unity.hydrate", "constructor-vec")));
		ZeroArityConstantTwo = ((Int32)0);
		ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
		ElseKeyword = ((Keyword)(RT.keyword(null, "else")));
		}
	
	public HumanDescriptionHydrator(Object upperLegTwist,Object feetSpacing,Object upperArmTwist,Object armStretch,Object lowerLegTwist,Object human,Object legStretch,Object lowerArmTwist,Object skeleton)
	{
		UpperLegTwistField = upperLegTwist;
		FeetSpacingField = feetSpacing;
		UpperArmTwistField = upperArmTwist;
		ArmStretchField = armStretch;
		LowerLegTwistField = lowerLegTwist;
		HumanField = human;
		LegStretchField = legStretch;
		LowerArmTwistField = lowerArmTwist;
		SkeletonField = skeleton;
	}
	
	/// <summary>
	/// Accepts a HumanDescription, an empty vector, or a map whose keyword keys name the nine
	/// supported fields.
	/// </summary>
	public override Object invoke(Object spec){
		Object res;
		Object temp__179757__auto__178889;Object construct_vec178892;int num__177546__auto__178893;Object temp__179757__auto__178894;
		if((spec is UnityEngine.HumanDescription)){
			res = spec;
		}else if((((temp__179757__auto__178889 = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178889 is Boolean)) || ((Boolean)temp__179757__auto__178889)))){
			construct_vec178892 = spec;
			num__177546__auto__178893 = RT.count(construct_vec178892);
			switch (num__177546__auto__178893){
				case 0:
					res = default(UnityEngine.HumanDescription);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((temp__179757__auto__178894 = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178894 is Boolean)) || ((Boolean)temp__179757__auto__178894)))){
			Object temp__179757__auto__178900;Object construct_vec178901;int num__177546__auto__178902;
			construct_vec178901 = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object construct178898;
			if((((temp__179757__auto__178900 = construct_vec178901) != null))
			 && ((!((temp__179757__auto__178900 is Boolean)) || ((Boolean)temp__179757__auto__178900)))){
				num__177546__auto__178902 = RT.count(construct_vec178901);
				switch (num__177546__auto__178902){
					case 0:
						construct178898 = default(UnityEngine.HumanDescription);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				construct178898 = default(UnityEngine.HumanDescription);
			}
			// A new setter is built on every call from the FieldInfo objects this hydrator holds,
			// so all hydrations share the field lookups done once by the factory.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new HumanDescriptionFieldSetter(UpperLegTwistField,FeetSpacingField,UpperArmTwistField,ArmStretchField,LowerLegTwistField,HumanField,LegStretchField,LowerArmTwistField,SkeletonField), construct178898, spec);
		}else {
		Object temp__179757__auto__178887 = ElseKeyword;
		if((((temp__179757__auto__178887) != null)) && ((!(((temp__179757__auto__178887) is Boolean)) || ((Boolean)(temp__179757__auto__178887))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

/// <summary>
/// Resolves all nine HumanDescription fields at call time and wires them into a new hydrator.
/// </summary>
[Serializable]
public class HumanDescriptionHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object HumanDescriptionObject;
	
	static HumanDescriptionHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		HumanDescriptionObject = typeof(UnityEngine.HumanDescription);
		}
	
	public HumanDescriptionHydratorFactory()
	{}
	
	public override Object invoke() {
		// Each FieldInfo is looked up by its exact public field name. If a name is not found,
		// GetField returns null and the setter then fails when that key is applied.
		Object feetSpacingField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("feetSpacing");
		Object upperLegTwistField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("upperLegTwist");
		Object lowerArmTwistField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("lowerArmTwist");
		Object legStretchField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("legStretch");
		Object humanField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("human");
		Object upperArmTwistField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("upperArmTwist");
		Object skeletonField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("skeleton");
		Object armStretchField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("armStretch");
		Object lowerLegTwistField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(HumanDescriptionObject))).GetField("lowerLegTwist");
		// The argument order must match the constructor's parameter order, which differs from the
		// order of the lookups above. Swapping two of them would write values into the wrong
		// fields.
		return new HumanDescriptionHydrator(upperLegTwistField, feetSpacingField, upperArmTwistField, armStretchField, lowerLegTwistField, humanField, legStretchField, lowerArmTwistField, skeletonField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

[Serializable]
public class AudioVelocityUpdateModeValueSetter:AFunction{
	
	protected internal static Keyword ValueKeyword;
	
	public Object ValueField;
	
	static AudioVelocityUpdateModeValueSetter(){
		ValueKeyword = ((Keyword)(RT.keyword(null, "value__")));
		}
	
	public AudioVelocityUpdateModeValueSetter(Object valueField)
	{
		ValueField = valueField;
	}
	
	/// <summary>
	/// Only the value__ key is applied. Every other key returns the target untouched.
	/// </summary>
	public override Object invoke(Object target,Object key,Object value){
		Object G__11306178893 = key;
		if(((((Util.hash(G__11306178893)) == (847938644))
			 && ((G__11306178893 == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value);
		}
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

[Serializable]
public class AudioVelocityUpdateModeHydrator:AFunction{
	
	protected internal static Var InstanceOfVar;
	
	protected internal static Object AudioVelocityUpdateModeObject;
	
	protected internal static Var VectorPredicateVar;
	
	protected internal static Var CountVar;
	
	protected internal static Object ZeroArityConstant;
	
	protected internal static Var MapPredicateVar;
	
	protected internal static Var ConstructorVecVar;
	
	protected internal static Object ZeroArityConstantTwo;
	
	protected internal static Var ReduceKvVar;
	
	protected internal static Keyword ElseKeyword;
	
	public Object ValueField;
	
	static AudioVelocityUpdateModeHydrator(){
		InstanceOfVar = ((Var)(RT.var("clojure.core", "instance?")));
		AudioVelocityUpdateModeObject = typeof(UnityEngine.AudioVelocityUpdateMode);
		VectorPredicateVar = ((Var)(RT.var("clojure.core", "vector?")));
		CountVar = ((Var)(RT.var("clojure.core", "count")));
		ZeroArityConstant = ((Int32)0);
		MapPredicateVar = ((Var)(RT.var("clojure.core", "map?")));
		ConstructorVecVar = ((Var)(RT.var("unity.hydrate", "constructor-vec")));
		ZeroArityConstantTwo = ((Int32)0);
		ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
		ElseKeyword = ((Keyword)(RT.keyword(null, "else")));
		}
	
	public AudioVelocityUpdateModeHydrator(Object valueField)
	{
		ValueField = valueField;
	}
	
	public override Object invoke(Object spec){
		Object res;
		Object temp__179757__auto__178921;Object construct_vec178924;int num__177546__auto__178925;Object temp__179757__auto__178926;
		// An existing AudioVelocityUpdateMode is returned directly, while a map starts from the
		// default enum value and only value__ is applied.
		if((spec is UnityEngine.AudioVelocityUpdateMode)){
			res = spec;
		}else if((((temp__179757__auto__178921 = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178921 is Boolean)) || ((Boolean)temp__179757__auto__178921)))){
			construct_vec178924 = spec;
			num__177546__auto__178925 = RT.count(construct_vec178924);
			switch (num__177546__auto__178925){
				case 0:
					res = default(UnityEngine.AudioVelocityUpdateMode);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((temp__179757__auto__178926 = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178926 is Boolean)) || ((Boolean)temp__179757__auto__178926)))){
			Object temp__179757__auto__178933;Object construct_vec178934;int num__177546__auto__178935;
			construct_vec178934 = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object construct178931;
			if((((temp__179757__auto__178933 = construct_vec178934) != null))
			 && ((!((temp__179757__auto__178933 is Boolean)) || ((Boolean)temp__179757__auto__178933)))){
				num__177546__auto__178935 = RT.count(construct_vec178934);
				switch (num__177546__auto__178935){
					case 0:
						construct178931 = default(UnityEngine.AudioVelocityUpdateMode);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				construct178931 = default(UnityEngine.AudioVelocityUpdateMode);
			}
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new AudioVelocityUpdateModeValueSetter(ValueField), construct178931, spec);
		}else {
		Object temp__179757__auto__178919 = ElseKeyword;
		if((((temp__179757__auto__178919) != null)) && ((!(((temp__179757__auto__178919) is Boolean)) || ((Boolean)(temp__179757__auto__178919))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

[Serializable]
public class AudioVelocityUpdateModeHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object AudioVelocityUpdateModeObject;
	
	static AudioVelocityUpdateModeHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		AudioVelocityUpdateModeObject = typeof(UnityEngine.AudioVelocityUpdateMode);
		}
	
	public AudioVelocityUpdateModeHydratorFactory()
	{}
	
	public override Object invoke() {
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(AudioVelocityUpdateModeObject))).GetField("value__");
		return new AudioVelocityUpdateModeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

[Serializable]
public class IPhoneKeyboardTypeValueSetter:AFunction{
	
	protected internal static Keyword ValueKeyword;
	
	public Object ValueField;
	
	static IPhoneKeyboardTypeValueSetter(){
		ValueKeyword = ((Keyword)(RT.keyword(null, "value__")));
		}
	
	public IPhoneKeyboardTypeValueSetter(Object valueField)
	{
		ValueField = valueField;
	}
	
	/// <summary>
	/// Only the value__ key is applied. Every other key returns the target untouched.
	/// </summary>
	public override Object invoke(Object target,Object key,Object value){
		Object G__10353178915 = key;
		if(((((Util.hash(G__10353178915)) == (847938644))
			 && ((G__10353178915 == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value);
		}
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

[Serializable]
public class IPhoneKeyboardTypeHydrator:AFunction{
	
	protected internal static Var InstanceOfVar;
	
	protected internal static Object IPhoneKeyboardTypeObject;
	
	protected internal static Var VectorPredicateVar;
	
	protected internal static Var CountVar;
	
	protected internal static Object ZeroArityConstant;
	
	protected internal static Var MapPredicateVar;
	
	protected internal static Var ConstructorVecVar;
	
	protected internal static Object ZeroArityConstantTwo;
	
	protected internal static Var ReduceKvVar;
	
	protected internal static Keyword ElseKeyword;
	
	public Object ValueField;
	
	static IPhoneKeyboardTypeHydrator(){
		InstanceOfVar = ((Var)(RT.var("clojure.core", "instance?")));
		IPhoneKeyboardTypeObject = typeof(UnityEngine.iPhoneKeyboardType);
		VectorPredicateVar = ((Var)(RT.var("clojure.core", "vector?")));
		CountVar = ((Var)(RT.var("clojure.core", "count")));
		ZeroArityConstant = ((Int32)0);
		MapPredicateVar = ((Var)(RT.var("clojure.core", "map?")));
		ConstructorVecVar = ((Var)(RT.var("unity.hydrate", "constructor-vec")));
		ZeroArityConstantTwo = ((Int32)0);
		ReduceKvVar = ((Var)(RT.var("clojure.core", "reduce-kv")));
		ElseKeyword = ((Keyword)(RT.keyword(null, "else")));
		}
	
	public IPhoneKeyboardTypeHydrator(Object valueField)
	{
		ValueField = valueField;
	}
	
	public override Object invoke(Object spec){
		Object res;
		Object temp__179757__auto__178911;Object construct_vec178914;int num__177546__auto__178915;Object temp__179757__auto__178916;
		// An existing iPhoneKeyboardType is returned directly, while a map starts from the default
		// enum value and only value__ is applied.
		if((spec is UnityEngine.iPhoneKeyboardType)){
			res = spec;
		}else if((((temp__179757__auto__178911 = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178911 is Boolean)) || ((Boolean)temp__179757__auto__178911)))){
			construct_vec178914 = spec;
			num__177546__auto__178915 = RT.count(construct_vec178914);
			switch (num__177546__auto__178915){
				case 0:
					res = default(UnityEngine.iPhoneKeyboardType);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((temp__179757__auto__178916 = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((temp__179757__auto__178916 is Boolean)) || ((Boolean)temp__179757__auto__178916)))){
			Object temp__179757__auto__178923;Object construct_vec178924;int num__177546__auto__178925;
			construct_vec178924 = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object construct178921;
			if((((temp__179757__auto__178923 = construct_vec178924) != null))
			 && ((!((temp__179757__auto__178923 is Boolean)) || ((Boolean)temp__179757__auto__178923)))){
				num__177546__auto__178925 = RT.count(construct_vec178924);
				switch (num__177546__auto__178925){
					case 0:
						construct178921 = default(UnityEngine.iPhoneKeyboardType);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				construct178921 = default(UnityEngine.iPhoneKeyboardType);
			}
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new IPhoneKeyboardTypeValueSetter(ValueField), construct178921, spec);
		}else {
		Object temp__179757__auto__178909 = ElseKeyword;
		if((((temp__179757__auto__178909) != null)) && ((!(((temp__179757__auto__178909) is Boolean)) || ((Boolean)(temp__179757__auto__178909))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

[Serializable]
public class IPhoneKeyboardTypeHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object IPhoneKeyboardTypeObject;
	
	static IPhoneKeyboardTypeHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		IPhoneKeyboardTypeObject = typeof(UnityEngine.iPhoneKeyboardType);
		}
	
	public IPhoneKeyboardTypeHydratorFactory()
	{}
	
	public override Object invoke() {
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(IPhoneKeyboardTypeObject))).GetField("value__");
		return new IPhoneKeyboardTypeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Three-argument step function that returns the accumulator unchanged.
/// </summary>
[Serializable]
public class NoOpFieldSetter2:AFunction{
	
	static NoOpFieldSetter2(){
	}
	
	public NoOpFieldSetter2()
	{}
	
	/// <summary>
	/// Ignores the key and value and returns the accumulator unchanged, so reducing a map with this
	/// function leaves the starting value as it was.
	/// </summary>
	public override Object invoke(Object target,Object key,Object value){
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}
