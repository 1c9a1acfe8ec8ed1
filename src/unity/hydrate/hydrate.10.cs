/*
 * Turns Clojure data specs into Unity values for LocationInfo, AudioType, HumanDescription,
 * AudioVelocityUpdateMode and iPhoneKeyboardType. For each type, a factory that takes no arguments
 * builds a hydrator; where fields are written, the factory first looks up public fields by name
 * with GetField and hands them to the hydrator. A hydrator's one-argument invoke returns an
 * existing instance unchanged, turns an empty vector into the type's default value, and folds a
 * map over a boxed default with reduce-kv and a per-type setter. Each setter matches keys against
 * interned keywords, writes a matching field through FieldInfo.SetValue and returns the same
 * target, so reduce-kv keeps threading one object. Any other spec throws.
 */
using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Hydrator for UnityEngine.LocationInfo. Map entries are passed to NoOpFieldSetter2 rather than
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
	/// Resolves the Clojure vars and the else keyword once, when the type is first used; invoke
	/// reads each var's root at call time instead of caching the function, so a later change to a
	/// var's root is seen by the next call.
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
	
	public override Object invoke(Object spec){
		Object res;
		Object isVector;Object vectorArgs;int vectorArgCount;Object isMap;
		// An instance already of the target type comes back as is, so hydrating a value a second
		// time returns it unchanged; null fails this test and every later one, so it ends in the
		// final throw.
		if((spec is UnityEngine.LocationInfo)){
			res = spec;
		}else if((((isVector = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isVector is Boolean)) || ((Boolean)isVector)))){
			// Reached when vector? returned neither nil nor false, which is the Clojure truthiness
			// rule the test above spells out by hand.
			vectorArgs = spec;
			vectorArgCount = RT.count(vectorArgs);
			// Only an empty vector is accepted: [] counts 0 and yields default(LocationInfo),
			// while [1 2] counts 2 and throws.
			switch (vectorArgCount){
				case 0:
					res = default(UnityEngine.LocationInfo);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((isMap = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isMap is Boolean)) || ((Boolean)isMap)))){
			Object hasConstructorArgs;Object constructorArgs;int argCount;
			// constructor-vec receives the whole map; its result only decides whether an arity
			// check runs, because both branches below seed with the default value.
			constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object seed;
			// A nil or false result skips the check; a truthy result must count 0, otherwise the
			// map spec throws before any entry is read.
			if((((hasConstructorArgs = constructorArgs) != null))
			 && ((!((hasConstructorArgs is Boolean)) || ((Boolean)hasConstructorArgs)))){
				argCount = RT.count(constructorArgs);
				switch (argCount){
					case 0:
						seed = default(UnityEngine.LocationInfo);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				seed = default(UnityEngine.LocationInfo);
			}
			// The default LocationInfo is threaded through reduce-kv with NoOpFieldSetter2 as the
			// step function, and whatever the last step returns becomes the result.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new NoOpFieldSetter2(), seed, spec);
		}else {
		// Only specs that are neither the target type, a vector nor a map get here, such as a
		// number or a string; the else keyword is neither null nor a Boolean, so the test holds
		// and this throws.
		Object elseTest = ElseKeyword;
		if((((elseTest) != null)) && ((!(((elseTest) is Boolean)) || ((Boolean)(elseTest))))) {
			throw new System.Exception("Unsupported hydration spec");
		}else{
			res = null;
		}
		}
		return res;
	}
	
	/// <summary>
	/// Only the one-argument call is advertised, matching the single invoke override.
	/// </summary>
	public override bool HasArity(int arity){if(arity == 1) return true; return false;}
}

/// <summary>
/// Takes no arguments and builds a fresh LocationInfoHydrator on each call. No reflection is
/// needed, since the map path uses NoOpFieldSetter2 rather than field setters.
/// </summary>
[Serializable]
public class LocationInfoHydratorFactory:AFunction{
	
	static LocationInfoHydratorFactory(){
		}
	
	public LocationInfoHydratorFactory()
	{}
	
	/// <summary>
	/// Each call returns a new hydrator; since this one keeps no per-instance fields, the instances
	/// are interchangeable.
	/// </summary>
	public override Object invoke() {return new LocationInfoHydrator();}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Step function for reduce-kv on AudioType specs: writes the value__ field when the key is
/// :value__ and ignores every other key. The value goes through Convert.ChangeType to the field's
/// type first, so a value that is not IConvertible or is out of range for that type makes the write
/// throw.
/// </summary>
[Serializable]
public class AudioTypeValueSetter:AFunction{
	
	protected internal static Keyword ValueKeyword;
	/// <summary>
	/// FieldInfo for value__, handed in as Object by the hydrator and cast on each write.
	/// </summary>
	public Object ValueField;
	
	static AudioTypeValueSetter(){
		ValueKeyword = ((Keyword)(RT.keyword(null, "value__")));
		}
	
	public AudioTypeValueSetter(Object valueField)
	{
		ValueField = valueField;
	}
	
	public override Object invoke(Object target,Object key,Object value){
		// Both tests must hold: the key's hash must equal the fixed constant, and the key must be
		// the very object RT.keyword interned for :value__. A string "value__" or a namespaced
		// keyword fails the identity test and is skipped.
		if(((((Util.hash(key)) == (847938644))
			 && ((key == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
		}
		// The target is returned even when nothing was written, so reduce-kv keeps passing the
		// same object to the next entry.
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

/// <summary>
/// Same spec dispatch as the LocationInfo hydrator, but the map branch writes through
/// AudioTypeValueSetter using the FieldInfo this instance got from its factory.
/// </summary>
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
	
	/// <summary>
	/// If the factory's GetField found no field this is null, and the cast in the setter then gives
	/// null, so a :value__ entry fails with a NullReferenceException at write time.
	/// </summary>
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
	
	public override Object invoke(Object spec){
		Object res;
		Object isVector;Object vectorArgs;int vectorArgCount;Object isMap;
		// A Clojure integer such as 3 is boxed as a long, not as AudioType, so it does not match
		// here, nor is it a vector or map, and it ends in the final throw.
		if((spec is UnityEngine.AudioType)){
			res = spec;
		}else if((((isVector = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isVector is Boolean)) || ((Boolean)isVector)))){
			vectorArgs = spec;
			vectorArgCount = RT.count(vectorArgs);
			// As with every hydrator here, [] yields the default value, and a vector with any
			// element count above zero throws.
			switch (vectorArgCount){
				case 0:
					res = default(UnityEngine.AudioType);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((isMap = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isMap is Boolean)) || ((Boolean)isMap)))){
			Object hasConstructorArgs;Object constructorArgs;int argCount;
			constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object seed;
			if((((hasConstructorArgs = constructorArgs) != null))
			 && ((!((hasConstructorArgs is Boolean)) || ((Boolean)hasConstructorArgs)))){
				argCount = RT.count(constructorArgs);
				switch (argCount){
					case 0:
						seed = default(UnityEngine.AudioType);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				seed = default(UnityEngine.AudioType);
			}
			// The default value is boxed into seed and reduce-kv threads that one box
			// through every entry, so the setter's writes accumulate on it and it becomes the
			// result.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new AudioTypeValueSetter(ValueField), seed, spec);
		}else {
		Object elseTest = ElseKeyword;
		if((((elseTest) != null)) && ((!(((elseTest) is Boolean)) || ((Boolean)(elseTest))))) {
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
public class AudioTypeHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object AudioTypeObject;
	
	static AudioTypeHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		AudioTypeObject = typeof(UnityEngine.AudioType);
		}
	
	public AudioTypeHydratorFactory()
	{}
	
	/// <summary>
	/// The Type passes through clojure.core/identity before the cast, and GetField("value__") then
	/// finds the instance field that every .NET enum carries for its underlying value. The lookup
	/// runs on each call, so each hydrator built holds its own result.
	/// </summary>
	public override Object invoke() {
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(AudioTypeObject))).GetField("value__");
		return new AudioTypeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Step function for reduce-kv on HumanDescription specs: maps nine keywords to nine public fields
/// and assigns the entry's value with no conversion, unlike the enum setters. A value whose runtime
/// type does not fit the field, such as a Double for a float field, makes SetValue throw an
/// ArgumentException.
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
	
	/// <summary>
	/// FieldInfo objects from the hydrator, held as Object and cast at each write.
	/// </summary>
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
	/// The parameter order differs from the order of the keyword fields, and callers pass by
	/// position; swapping two arguments whose fields share a type would write values into the wrong
	/// field with no error.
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
	
	public override Object invoke(Object target,Object key,Object value){
		// Picks a bucket from bits 20 to 23 of the key's hash: a hash of 0x00A00000 shifts to 0xA
		// and masks to 10, the skeleton case. The mask with 15 keeps the result in 0 to 15 even
		// when the hash is negative and the shift brings in sign bits.
		switch ((((Util.hash(key)) >> 20) & 15)) {
			case 0:
				// The bucket only narrows the search; the identity test against the interned
				// keyword decides, so another key landing in the same bucket writes nothing.
				if(((key == UpperArmTwistKeyword))) {
				((FieldInfo)UpperArmTwistField).SetValue(
				target,value);
				}
				break;
			case 1:
				if(((key == LegStretchKeyword))) {
				((FieldInfo)LegStretchField).SetValue(
				target,value);
				}
				break;
			case 5:
				if(((key == FeetSpacingKeyword))) {
				((FieldInfo)FeetSpacingField).SetValue(
				target,value);
				}
				break;
			case 6:
				if(((key == UpperLegTwistKeyword))) {
				((FieldInfo)UpperLegTwistField).SetValue(
				target,value);
				}
				break;
			case 7:
				if(((key == ArmStretchKeyword))) {
				((FieldInfo)ArmStretchField).SetValue(
				target,value);
				}
				break;
			case 10:
				if(((key == SkeletonKeyword))) {
				((FieldInfo)SkeletonField).SetValue(
				target,value);
				}
				break;
			case 11:
				if(((key == LowerLegTwistKeyword))) {
				((FieldInfo)LowerLegTwistField).SetValue(
				target,value);
				}
				break;
			case 13:
				if(((key == LowerArmTwistKeyword))) {
				((FieldInfo)LowerArmTwistField).SetValue(
				target,value);
				}
				break;
			case 15:
				if(((key == HumanKeyword))) {
				((FieldInfo)HumanField).SetValue(
				target,value);
				}
				break;
			// Buckets with no keyword, namely 2, 3, 4, 8, 9, 12 and 14, leave the target
			// untouched.
			default:
				break;
		};
		// Returning the same boxed target lets every later entry of the reduce-kv write into the
		// same object.
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

/// <summary>
/// Same spec dispatch as the other hydrators; the map branch writes the nine fields through
/// HumanDescriptionFieldSetter.
/// </summary>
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
	
	/// <summary>
	/// The nine FieldInfo values from the factory, kept only to be handed to a new setter for each
	/// map spec.
	/// </summary>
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
	
	public override Object invoke(Object spec){
		Object res;
		Object isVector;Object vectorArgs;int vectorArgCount;Object isMap;
		// A HumanDescription that is already built is returned without touching any of its fields.
		if((spec is UnityEngine.HumanDescription)){
			res = spec;
		}else if((((isVector = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isVector is Boolean)) || ((Boolean)isVector)))){
			vectorArgs = spec;
			vectorArgCount = RT.count(vectorArgs);
			switch (vectorArgCount){
				case 0:
					res = default(UnityEngine.HumanDescription);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((isMap = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isMap is Boolean)) || ((Boolean)isMap)))){
			Object hasConstructorArgs;Object constructorArgs;int argCount;
			constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object seed;
			if((((hasConstructorArgs = constructorArgs) != null))
			 && ((!((hasConstructorArgs is Boolean)) || ((Boolean)hasConstructorArgs)))){
				argCount = RT.count(constructorArgs);
				switch (argCount){
					case 0:
						seed = default(UnityEngine.HumanDescription);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				seed = default(UnityEngine.HumanDescription);
			}
			// A new setter is built for each map spec, with the arguments in the setter
			// constructor's parameter order. Unknown keys are skipped, so {:human h :foo 1} sets
			// only the human field and leaves the rest at their defaults.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new HumanDescriptionFieldSetter(UpperLegTwistField,FeetSpacingField,UpperArmTwistField,ArmStretchField,LowerLegTwistField,HumanField,LegStretchField,LowerArmTwistField,SkeletonField), seed, spec);
		}else {
		Object elseTest = ElseKeyword;
		if((((elseTest) != null)) && ((!(((elseTest) is Boolean)) || ((Boolean)(elseTest))))) {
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
public class HumanDescriptionHydratorFactory:AFunction{
	
	protected internal static Var IdentityVar;
	
	protected internal static Object HumanDescriptionObject;
	
	static HumanDescriptionHydratorFactory(){
		IdentityVar = ((Var)(RT.var("clojure.core", "identity")));
		HumanDescriptionObject = typeof(UnityEngine.HumanDescription);
		}
	
	public HumanDescriptionHydratorFactory()
	{}
	
	/// <summary>
	/// Nine separate lookups by field name; GetField returns null for a name with no public
	/// instance field, which only fails later, when a matching key is written.
	/// </summary>
	public override Object invoke() {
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
		// The arguments follow the hydrator constructor's parameter order, not the order of the
		// lookups above.
		return new HumanDescriptionHydrator(upperLegTwistField, feetSpacingField, upperArmTwistField, armStretchField, lowerLegTwistField, humanField, legStretchField, lowerArmTwistField, skeletonField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Same :value__ rule as AudioTypeValueSetter, applied to AudioVelocityUpdateMode targets.
/// </summary>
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
	
	public override Object invoke(Object target,Object key,Object value){
		// With {:value__ 1} the long 1 is converted to the field's type before the write; a long
		// too large for that type makes Convert.ChangeType throw an OverflowException instead.
		if(((((Util.hash(key)) == (847938644))
			 && ((key == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
		}
		// The target is returned whether or not the key matched, so unknown keys pass through the
		// fold silently.
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

/// <summary>
/// Hydrator for AudioVelocityUpdateMode, holding the value__ FieldInfo that its factory looked up.
/// </summary>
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
		Object isVector;Object vectorArgs;int vectorArgCount;Object isMap;
		// Only a boxed AudioVelocityUpdateMode matches; an integer spec is not taken as the enum
		// here.
		if((spec is UnityEngine.AudioVelocityUpdateMode)){
			res = spec;
		}else if((((isVector = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isVector is Boolean)) || ((Boolean)isVector)))){
			vectorArgs = spec;
			vectorArgCount = RT.count(vectorArgs);
			switch (vectorArgCount){
				case 0:
					res = default(UnityEngine.AudioVelocityUpdateMode);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((isMap = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isMap is Boolean)) || ((Boolean)isMap)))){
			Object hasConstructorArgs;Object constructorArgs;int argCount;
			constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object seed;
			if((((hasConstructorArgs = constructorArgs) != null))
			 && ((!((hasConstructorArgs is Boolean)) || ((Boolean)hasConstructorArgs)))){
				argCount = RT.count(constructorArgs);
				switch (argCount){
					case 0:
						seed = default(UnityEngine.AudioVelocityUpdateMode);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				seed = default(UnityEngine.AudioVelocityUpdateMode);
			}
			// A new setter is built for each map spec from the held FieldInfo; an empty map gives
			// back the default seed, since reduce-kv then never calls the setter.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new AudioVelocityUpdateModeValueSetter(ValueField), seed, spec);
		}else {
		Object elseTest = ElseKeyword;
		if((((elseTest) != null)) && ((!(((elseTest) is Boolean)) || ((Boolean)(elseTest))))) {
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
	
	/// <summary>
	/// The lookup runs on every factory call, so each hydrator holds its own value__ FieldInfo.
	/// </summary>
	public override Object invoke() {
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(AudioVelocityUpdateModeObject))).GetField("value__");
		return new AudioVelocityUpdateModeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Same :value__ rule and conversion as the other enum setters, applied to iPhoneKeyboardType
/// targets.
/// </summary>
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
	
	public override Object invoke(Object target,Object key,Object value){
		// Keys other than the interned :value__ keyword fall through and leave the target as it
		// was.
		if(((((Util.hash(key)) == (847938644))
			 && ((key == ValueKeyword)))
		))
		{
		((FieldInfo)ValueField).SetValue(
		target,value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
		}
		return target;
	}
	
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}

/// <summary>
/// Hydrator for iPhoneKeyboardType, holding the value__ FieldInfo that its factory looked up.
/// </summary>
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
		Object isVector;Object vectorArgs;int vectorArgCount;Object isMap;
		// A value that is already an iPhoneKeyboardType is returned as is, with no map or vector
		// handling.
		if((spec is UnityEngine.iPhoneKeyboardType)){
			res = spec;
		}else if((((isVector = ((IFn)(VectorPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isVector is Boolean)) || ((Boolean)isVector)))){
			vectorArgs = spec;
			vectorArgCount = RT.count(vectorArgs);
			switch (vectorArgCount){
				case 0:
					res = default(UnityEngine.iPhoneKeyboardType);
					break;
				default:
					throw new System.Exception("Unsupported constructor arity");
			}
		}else if((((isMap = ((IFn)(MapPredicateVar.getRawRoot()))
.invoke(spec)) != null))
			 && ((!((isMap is Boolean)) || ((Boolean)isMap)))){
			Object hasConstructorArgs;Object constructorArgs;int argCount;
			constructorArgs = ((IFn)(ConstructorVecVar.getRawRoot()))
.invoke(spec);
			Object seed;
			if((((hasConstructorArgs = constructorArgs) != null))
			 && ((!((hasConstructorArgs is Boolean)) || ((Boolean)hasConstructorArgs)))){
				argCount = RT.count(constructorArgs);
				switch (argCount){
					case 0:
						seed = default(UnityEngine.iPhoneKeyboardType);
						break;
					default:
						throw new System.Exception("Unsupported constructor arity");
				}
			}else{
				seed = default(UnityEngine.iPhoneKeyboardType);
			}
			// A new setter is built for each map spec; a :value__ entry is written into the boxed
			// seed, and reduce-kv returns that seed.
			res = ((IFn)(ReduceKvVar.getRawRoot()))
.invoke(new IPhoneKeyboardTypeValueSetter(ValueField), seed, spec);
		}else {
		Object elseTest = ElseKeyword;
		if((((elseTest) != null)) && ((!(((elseTest) is Boolean)) || ((Boolean)(elseTest))))) {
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
		// Looks up value__ on the enum type each time a hydrator is built.
		Object valueField = ((System.Type)(((IFn)(IdentityVar.getRawRoot()))
.invoke(IPhoneKeyboardTypeObject))).GetField("value__");
		return new IPhoneKeyboardTypeHydrator(valueField);}
	public override bool HasArity(int arity) {if(arity == 0) return true; return false;}
}

/// <summary>
/// Step function for reduce-kv that ignores both key and value and hands the accumulator back
/// unchanged, so folding any map with it returns the seed exactly as given.
/// </summary>
[Serializable]
public class NoOpFieldSetter2:AFunction{
	
	static NoOpFieldSetter2(){
	}
	
	public NoOpFieldSetter2()
	{}
	
	public override Object invoke(Object target,Object key,Object value){
		return target;
	}
	
	/// <summary>
	/// Reports only the three-argument form that reduce-kv calls with accumulator, key and value.
	/// </summary>
	public override bool HasArity(int arity){if(arity == 3) return true; return false;}
}
