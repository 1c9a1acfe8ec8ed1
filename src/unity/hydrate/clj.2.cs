/*
 * Converts Clojure data specs into the Unity value types ProceduralProcessorUsage, RPCMode, LOD,
 * SpritePackingRotation and SkeletonBone, and supplies key-to-field setters for them and for
 * JointSpring. For each type, a zero-argument factory looks up public FieldInfo objects by
 * reflection and passes them into a new hydrator. The hydrator's one-argument invoke returns an
 * existing instance unchanged or builds a value from a vector of constructor arguments. For a map,
 * it starts from a constructor-built or default value and folds every map entry into it with
 * clojure.core/reduce-kv and a setter. Setters write fields through FieldInfo.SetValue on the
 * boxed struct and return that same box, so each write carries over to the next entry.
 */
using System;
using System.Reflection;
using clojure.lang;

/// <summary>
/// Hydrator for UnityEngine.ProceduralProcessorUsage. The only constructor arity accepted is zero,
/// so every built value starts as the type's default. Map entries are applied by a
/// NavMeshPathStatusValueSetter that is given this hydrator's ValueField.
/// </summary>
[Serializable]
public class ProceduralProcessorUsageHydrator : AFunction {
   protected internal static Var InstancePredicate;
   protected internal static object ProceduralProcessorUsageType;
   protected internal static Var VectorPredicate;
   protected internal static Var CountFunction;
   protected internal static object ZeroCount;
   protected internal static Var MapPredicate;
   protected internal static Var ConstructorVecFunction;
   protected internal static object ZeroArity;
   protected internal static Var ReduceKvFunction;
   protected internal static Keyword ElseKeyword;
   /// <summary>
   /// FieldInfo for the enum's value__ field, held as object and cast back where it is used. The
   /// factory supplies it, and it is null if the lookup found no such public field.
   /// </summary>
   public object ValueField;
   static ProceduralProcessorUsageHydrator() {
       InstancePredicate = RT.var("clojure.core", "instance?");
       ProceduralProcessorUsageType = typeof(UnityEngine.ProceduralProcessorUsage);
       VectorPredicate = RT.var("clojure.core", "vector?");
       CountFunction = RT.var("clojure.core", "count");
       ZeroCount = 0;
       MapPredicate = RT.var("clojure.core", "map?");
       ConstructorVecFunction = RT.var("unity.hydrate", "constructor-vec");
       ZeroArity = 0;
       ReduceKvFunction = RT.var("clojure.core", "reduce-kv");
       ElseKeyword = RT.keyword(null, "else");
   }
   public ProceduralProcessorUsageHydrator(object valueField) {
       ValueField = valueField;
   }
   /// <summary>
   /// The order of the checks matters: the instance test comes first, so a value that is already
   /// hydrated is passed through before the vector and map tests run.
   /// </summary>
   public override object invoke(object spec) {
       object result = default(object);
       if ((spec is UnityEngine.ProceduralProcessorUsage) == false) {
           object isVector = ((IFn)VectorPredicate.getRawRoot()).invoke(spec);
           // This mirrors Clojure truthiness, where only null and boolean false count as false.
           // The same test guards each predicate result and the constructor-vec result below.
           if (isVector != null && ((isVector is bool) == false || (bool)isVector)) {
               // The vector's length picks the constructor. Here only [] is accepted and gives the
               // default value; [1] or any longer vector throws "Unsupported constructor arity".
               int count = RT.count(spec);
               switch (count - 0) {
               case 0:
                   result = default(UnityEngine.ProceduralProcessorUsage);
                   break;
               default:
                   throw new Exception("Unsupported constructor arity");
               }
           } else {
               object isMap = ((IFn)MapPredicate.getRawRoot()).invoke(spec);
               if (isMap != null && ((isMap is bool) == false || (bool)isMap)) {
                   // unity.hydrate/constructor-vec is asked for constructor arguments in the map.
                   // If it returns null or false, the else branch starts from the default value
                   // instead.
                   object ctorArgs = ((IFn)ConstructorVecFunction.getRawRoot()).invoke(spec);
                   object initial = default(object);
                   if (ctorArgs != null && ((ctorArgs is bool) == false || (bool)ctorArgs)) {
                       int argCount = RT.count(ctorArgs);
                       switch (argCount - 0) {
                       case 0:
                           initial = default(UnityEngine.ProceduralProcessorUsage);
                           break;
                       default:
                           throw new Exception("Unsupported constructor arity");
                       }
                   } else {
                       initial = default(UnityEngine.ProceduralProcessorUsage);
                   }
                   // reduce-kv calls the setter with (accumulator, key, value) for each map entry,
                   // starting from the boxed initial value. Each call's return becomes the next
                   // accumulator, and the last one is the result.
                   result = ((IFn)ReduceKvFunction.getRawRoot()).invoke(new NavMeshPathStatusValueSetter(ValueField), initial, spec);
               } else {
                   Keyword elseKeyword = ElseKeyword;
                   object elseTest = elseKeyword;
                   // ElseKeyword is a non-null Keyword and not a bool, so this test always passes.
                   // Any spec that is not an instance, a vector or a map therefore throws
                   // "Unsupported hydration spec".
                   if (elseKeyword != null && ((elseTest is bool) == false || (bool)elseTest)) {
                       throw new Exception("Unsupported hydration spec");
                   }
                   result = default(object);
               }
           }
       } else {
           result = spec;
       }
       return result;
   }
   /// <summary>
   /// Only arity 1 is reported, which matches the single invoke override taking one spec.
   /// </summary>
   public override bool HasArity(int arity) {
       if (arity != 1) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Zero-argument factory that resolves the value__ field of ProceduralProcessorUsage and wraps it
/// in a new hydrator. Each call repeats the reflection lookup.
/// </summary>
[Serializable]
public class ProceduralProcessorUsageHydratorFactory : AFunction {
   protected internal static Var IdentityFunction;
   protected internal static object ProceduralProcessorUsageType;
   static ProceduralProcessorUsageHydratorFactory() {
       IdentityFunction = RT.var("clojure.core", "identity");
       ProceduralProcessorUsageType = typeof(UnityEngine.ProceduralProcessorUsage);
   }
   public ProceduralProcessorUsageHydratorFactory() {
   }
   public override object invoke() {
   // identity returns the Type unchanged. Type.GetField(name) searches only public fields and
   // returns null when no public field has that name.
   object valueField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(ProceduralProcessorUsageType)).GetField("value__");
   return new ProceduralProcessorUsageHydrator(valueField);
   }

   public override bool HasArity(int arity) {
       if (arity != 0) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Reducing function for reduce-kv that understands only the :value__ key. It writes that entry
/// into whatever boxed enum the given FieldInfo belongs to.
/// </summary>
[Serializable]
public class ProceduralProcessorUsageFieldSetter : AFunction {
   protected internal static Keyword ValueKeyword;
   public object ValueField;
   static ProceduralProcessorUsageFieldSetter() {
       ValueKeyword = RT.keyword(null, "value__");
   }
   public ProceduralProcessorUsageFieldSetter(object valueField) {
       ValueField = valueField;
   }
   public override object invoke(object target, object key, object value) {
       // The hash switch is only a fast pre-filter; the reference comparison decides. That
       // comparison works because keywords with the same name are interned, so :value__ in a spec
       // is the same object as ValueKeyword. Any other key leaves the target untouched and it is
       // still returned.
       switch (Util.hash(key)) {
       case 847938644:
           // Convert.ChangeType first turns the value into the field's own type, for example a
           // Clojure long 2 into Int32 2 for an int-backed enum, because SetValue rejects a
           // mismatched type. A null value is stored as null without conversion.
           if (key == ValueKeyword) {
               ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
           }
           break;
       }
       // SetValue on a boxed value type changes the box itself. Returning the same object is what
       // lets reduce-kv keep the write for the next entry.
       return target;
   }
   public override bool HasArity(int arity) {
       if (arity != 3) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Hydrator for UnityEngine.RPCMode with the same instance, vector and map flow. Vector and
/// constructor-vec specs may only have zero arguments.
/// </summary>
[Serializable]
public class RPCModeHydrator : AFunction {
   protected internal static Var InstancePredicate;
   protected internal static object RPCModeType;
   protected internal static Var VectorPredicate;
   protected internal static Var CountFunction;
   protected internal static object ZeroCount;
   protected internal static Var MapPredicate;
   protected internal static Var ConstructorVecFunction;
   protected internal static object ZeroArity;
   protected internal static Var ReduceKvFunction;
   protected internal static Keyword ElseKeyword;
   public object ValueField;
   static RPCModeHydrator() {
       InstancePredicate = RT.var("clojure.core", "instance?");
       RPCModeType = typeof(UnityEngine.RPCMode);
       VectorPredicate = RT.var("clojure.core", "vector?");
       CountFunction = RT.var("clojure.core", "count");
       ZeroCount = 0;
       MapPredicate = RT.var("clojure.core", "map?");
       ConstructorVecFunction = RT.var("unity.hydrate", "constructor-vec");
       ZeroArity = 0;
       ReduceKvFunction = RT.var("clojure.core", "reduce-kv");
       ElseKeyword = RT.keyword(null, "else");
   }
   public RPCModeHydrator(object valueField) {
       ValueField = valueField;
   }
   public override object invoke(object spec) {
       object result = default(object);
       if ((spec is UnityEngine.RPCMode) == false) {
           object isVector = ((IFn)VectorPredicate.getRawRoot()).invoke(spec);
           if (isVector != null && ((isVector is bool) == false || (bool)isVector)) {
               // Only [] is accepted, giving default(RPCMode); any other length throws.
               int count = RT.count(spec);
               switch (count - 0) {
               case 0:
                   result = default(UnityEngine.RPCMode);
                   break;
               default:
                   throw new Exception("Unsupported constructor arity");
               }
           } else {
               object isMap = ((IFn)MapPredicate.getRawRoot()).invoke(spec);
               if (isMap != null && ((isMap is bool) == false || (bool)isMap)) {
                   // A falsey constructor-vec result and an empty one both lead to
                   // default(RPCMode) as the starting value.
                   object ctorArgs = ((IFn)ConstructorVecFunction.getRawRoot()).invoke(spec);
                   object initial = default(object);
                   if (ctorArgs != null && ((ctorArgs is bool) == false || (bool)ctorArgs)) {
                       int argCount = RT.count(ctorArgs);
                       switch (argCount - 0) {
                       case 0:
                           initial = default(UnityEngine.RPCMode);
                           break;
                       default:
                           throw new Exception("Unsupported constructor arity");
                       }
                   } else {
                       initial = default(UnityEngine.RPCMode);
                   }
                   // The setter acts only through the FieldInfo it is given, here RPCMode's
                   // value__ from the factory. Because of that, a :value__ entry is converted to
                   // that field's type and written into the boxed RPCMode accumulator.
                   result = ((IFn)ReduceKvFunction.getRawRoot()).invoke(new ProceduralProcessorUsageFieldSetter(ValueField), initial, spec);
               } else {
                   Keyword elseKeyword = ElseKeyword;
                   object elseTest = elseKeyword;
                   // ElseKeyword is never null or false, so a spec of any other kind throws here.
                   if (elseKeyword != null && ((elseTest is bool) == false || (bool)elseTest)) {
                       throw new Exception("Unsupported hydration spec");
                   }
                   result = default(object);
               }
           }
       } else {
           result = spec;
       }
       return result;
   }
   public override bool HasArity(int arity) {
       if (arity != 1) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Factory that resolves RPCMode's value__ field and wraps it in a new RPCModeHydrator.
/// </summary>
[Serializable]
public class RPCModeHydratorFactory : AFunction {
   protected internal static Var IdentityFunction;
   protected internal static object RPCModeType;
   static RPCModeHydratorFactory() {
       IdentityFunction = RT.var("clojure.core", "identity");
       RPCModeType = typeof(UnityEngine.RPCMode);
   }
   public RPCModeHydratorFactory() {
   }
   public override object invoke() {
   // If RPCMode had no public value__ field, the hydrator would receive null here.
   object valueField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(RPCModeType)).GetField("value__");
   return new RPCModeHydrator(valueField);
   }

   public override bool HasArity(int arity) {
       if (arity != 0) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Reducing function for LOD specs that maps :renderers and :screen-relative-transition-height onto
/// the two LOD fields. Values are stored without conversion, unlike the floatCast in the vector
/// path, so each value must already match its field's type or SetValue throws.
/// </summary>
[Serializable]
public class LODSetter : AFunction {
   protected internal static Keyword RenderersKeyword;
   protected internal static Keyword ScreenRelativeTransitionHeightKeyword;
   public object RenderersField;
   public object ScreenRelativeTransitionHeightField;
   static LODSetter() {
       RenderersKeyword = RT.keyword(null, "renderers");
       ScreenRelativeTransitionHeightKeyword = RT.keyword(null, "screen-relative-transition-height");
   }
   public LODSetter(object renderersField, object screenRelativeTransitionHeightField) {
       RenderersField = renderersField;
       ScreenRelativeTransitionHeightField = screenRelativeTransitionHeightField;
   }
   public override object invoke(object target, object key, object value) {
       // Shifting by zero and subtracting zero leave just the lowest bit of the key's hash, which
       // splits keys into two buckets. A key whose bit lands in a bucket but is not that bucket's
       // keyword is ignored.
       switch ((Util.hash(key) >> 0 & 1) - 0) {
       case 0:
           if (key == RenderersKeyword) {
               ((FieldInfo)RenderersField).SetValue(target, value);
           }
           break;
       case 1:
           if (key == ScreenRelativeTransitionHeightKeyword) {
               ((FieldInfo)ScreenRelativeTransitionHeightField).SetValue(target, value);
           }
           break;
       }
       // Returning the same boxed LOD lets reduce-kv carry each field write into the next step.
       return target;
   }
   public override bool HasArity(int arity) {
       if (arity != 3) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Hydrator for UnityEngine.LOD and the only one here that accepts a two-argument constructor.
/// </summary>
[Serializable]
public class LODHydrator : AFunction {
   protected internal static Var InstancePredicate;
   protected internal static object LODType;
   protected internal static Var VectorPredicate;
   protected internal static Var CountFunction;
   protected internal static object ZeroCount;
   protected internal static object TwoCount;
   protected internal static Var NthFunction;
   protected internal static object ZeroIndex;
   protected internal static object OneIndex;
   protected internal static Var MapPredicate;
   protected internal static Var ConstructorVecFunction;
   protected internal static object ZeroCountAlt;
   protected internal static object TwoCountAlt;
   protected internal static object ZeroIndexAlt;
   protected internal static object OneIndexAlt;
   protected internal static Var ReduceKvFunction;
   protected internal static Keyword ElseKeyword;
   /// <summary>
   /// The field order matches the constructor parameters, renderers first and then height. The
   /// factory passes them in this order.
   /// </summary>
   public object RenderersField;
   public object ScreenRelativeTransitionHeightField;
   static LODHydrator() {
       InstancePredicate = RT.var("clojure.core", "instance?");
       LODType = typeof(UnityEngine.LOD);
       VectorPredicate = RT.var("clojure.core", "vector?");
       CountFunction = RT.var("clojure.core", "count");
       ZeroCount = 0;
       TwoCount = 2;
       NthFunction = RT.var("clojure.core", "nth");
       ZeroIndex = 0L;
       OneIndex = 1L;
       MapPredicate = RT.var("clojure.core", "map?");
       ConstructorVecFunction = RT.var("unity.hydrate", "constructor-vec");
       ZeroCountAlt = 0;
       TwoCountAlt = 2;
       ZeroIndexAlt = 0L;
       OneIndexAlt = 1L;
       ReduceKvFunction = RT.var("clojure.core", "reduce-kv");
       ElseKeyword = RT.keyword(null, "else");
   }
   public LODHydrator(object renderersField, object screenRelativeTransitionHeightField) {
       RenderersField = renderersField;
       ScreenRelativeTransitionHeightField = screenRelativeTransitionHeightField;
   }
   public override object invoke(object spec) {
       object result = default(object);
       if ((spec is UnityEngine.LOD) == false) {
           object isVector = ((IFn)VectorPredicate.getRawRoot()).invoke(spec);
           if (isVector != null && ((isVector is bool) == false || (bool)isVector)) {
               int count = RT.count(spec);
               object args, height, renderers;
               // The vector's length selects the constructor: [] gives default(LOD) and [height
               // renderers] builds a new LOD. For example, [0.6 arr] becomes new LOD(0.6f, arr)
               // after floatCast; any other length throws.
               switch (count - 0) {
               case 0:
                   result = default(UnityEngine.LOD);
                   break;
               case 2:
                   args = spec;
                   height = RT.nth(args, RT.intCast(0), null);
                   renderers = RT.nth(args, RT.intCast(1), null);
                   // The second element must already be a UnityEngine.Renderer[] array. A Clojure
                   // vector of renderers would fail this cast with an InvalidCastException.
                   result = new UnityEngine.LOD(RT.floatCast(height), ((UnityEngine.Renderer[])renderers));
                   break;
               default:
                   throw new Exception("Unsupported constructor arity");
               }
           } else {
               object isMap = ((IFn)MapPredicate.getRawRoot()).invoke(spec);
               if (isMap != null && ((isMap is bool) == false || (bool)isMap)) {
                   // A two-element constructor-vec result builds the starting LOD in the same
                   // [height renderers] order as the vector path. Map entries applied afterwards
                   // then overwrite those fields.
                   object ctorArgs = ((IFn)ConstructorVecFunction.getRawRoot()).invoke(spec);
                   object initial = default(object);
                   if (ctorArgs != null && ((ctorArgs is bool) == false || (bool)ctorArgs)) {
                       int argCount = RT.count(ctorArgs);
                       object ctorHeight, ctorRenderers;
                       switch (argCount - 0) {
                       case 0:
                           initial = default(UnityEngine.LOD);
                           break;
                       case 2:
                           ctorHeight = RT.nth(ctorArgs, RT.intCast(0), null);
                           ctorRenderers = RT.nth(ctorArgs, RT.intCast(1), null);
                           initial = new UnityEngine.LOD(RT.floatCast(ctorHeight), ((UnityEngine.Renderer[])ctorRenderers));
                           break;
                       default:
                           throw new Exception("Unsupported constructor arity");
                       }
                   } else {
                       // With no constructor arguments the fold starts from default(LOD), which
                       // has null renderers and a height of 0.
                       initial = default(UnityEngine.LOD);
                   }
                   // Example: {:renderers arr} with no constructor arguments starts from the
                   // default LOD. The setter writes arr into the renderers field and returns the
                   // same box as the result.
                   result = ((IFn)ReduceKvFunction.getRawRoot()).invoke(new LODSetter(RenderersField, ScreenRelativeTransitionHeightField), initial, spec);
               } else {
                   Keyword elseKeyword = ElseKeyword;
                   object elseTest = elseKeyword;
                   if (elseKeyword != null && ((elseTest is bool) == false || (bool)elseTest)) {
                       // Specs that are neither an LOD, a vector nor a map always reach this
                       // throw.
                       throw new Exception("Unsupported hydration spec");
                   }
                   result = default(object);
               }
           }
       } else {
           result = spec;
       }
       return result;
   }
   public override bool HasArity(int arity) {
       if (arity != 1) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Factory that resolves LOD's two public fields and builds an LODHydrator from them.
/// </summary>
[Serializable]
public class LODHydratorFactory : AFunction {
   protected internal static Var IdentityFunction;
   protected internal static object LODType;
   static LODHydratorFactory() {
       IdentityFunction = RT.var("clojure.core", "identity");
       LODType = typeof(UnityEngine.LOD);
   }
   public LODHydratorFactory() {
   }
   public override object invoke() {
   // Both lookups use the same Type; the height field is fetched first but passed second.
   object heightField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(LODType)).GetField("screenRelativeTransitionHeight");
   object renderersField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(LODType)).GetField("renderers");
   // The arguments are swapped relative to the lookup order so that they match LODHydrator's
   // (renderers, height) parameters.
   return new LODHydrator(renderersField, heightField);
   }

   public override bool HasArity(int arity) {
       if (arity != 0) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Reducing function that writes a :value__ entry into a boxed SpritePackingRotation. It converts
/// the value to the field's type first and ignores every other key.
/// </summary>
[Serializable]
public class SpritePackingRotationSetter : AFunction {
   protected internal static Keyword ValueKeyword;
   public object ValueField;
   static SpritePackingRotationSetter() {
       ValueKeyword = RT.keyword(null, "value__");
   }
   public SpritePackingRotationSetter(object valueField) {
       ValueField = valueField;
   }
   public override object invoke(object target, object key, object value) {
       // The hash case only narrows the key down; the interned-keyword reference check decides
       // whether the write happens.
       switch (Util.hash(key)) {
       case 847938644:
           // For example, a Clojure long 1 is converted to the enum field's integral type before
           // SetValue, and null is stored unconverted.
           if (key == ValueKeyword) {
               ((FieldInfo)ValueField).SetValue(target, value == null ? null : Convert.ChangeType(value, ((FieldInfo)ValueField).FieldType));
           }
           break;
       }
       return target;
   }
   public override bool HasArity(int arity) {
       if (arity != 3) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Hydrator for UnityEngine.SpritePackingRotation. Vectors and constructor-vec results must be
/// empty, and map entries go through SpritePackingRotationSetter.
/// </summary>
[Serializable]
public class SpritePackingRotationHydrator : AFunction {
   protected internal static Var InstancePredicate;
   protected internal static object SpritePackingRotationType;
   protected internal static Var VectorPredicate;
   protected internal static Var CountFunction;
   protected internal static object ZeroCount;
   protected internal static Var MapPredicate;
   protected internal static Var ConstructorVecFunction;
   protected internal static object ZeroArity;
   protected internal static Var ReduceKvFunction;
   protected internal static Keyword ElseKeyword;
   public object ValueField;
   static SpritePackingRotationHydrator() {
       InstancePredicate = RT.var("clojure.core", "instance?");
       SpritePackingRotationType = typeof(UnityEngine.SpritePackingRotation);
       VectorPredicate = RT.var("clojure.core", "vector?");
       CountFunction = RT.var("clojure.core", "count");
       ZeroCount = 0;
       MapPredicate = RT.var("clojure.core", "map?");
       ConstructorVecFunction = RT.var("unity.hydrate", "constructor-vec");
       ZeroArity = 0;
       ReduceKvFunction = RT.var("clojure.core", "reduce-kv");
       ElseKeyword = RT.keyword(null, "else");
   }
   public SpritePackingRotationHydrator(object valueField) {
       ValueField = valueField;
   }
   public override object invoke(object spec) {
       object result = default(object);
       if ((spec is UnityEngine.SpritePackingRotation) == false) {
           object isVector = ((IFn)VectorPredicate.getRawRoot()).invoke(spec);
           if (isVector != null && ((isVector is bool) == false || (bool)isVector)) {
               // Only [] is accepted and yields default(SpritePackingRotation); any other length
               // throws.
               int count = RT.count(spec);
               switch (count - 0) {
               case 0:
                   result = default(UnityEngine.SpritePackingRotation);
                   break;
               default:
                   throw new Exception("Unsupported constructor arity");
               }
           } else {
               object isMap = ((IFn)MapPredicate.getRawRoot()).invoke(spec);
               if (isMap != null && ((isMap is bool) == false || (bool)isMap)) {
                   object ctorArgs = ((IFn)ConstructorVecFunction.getRawRoot()).invoke(spec);
                   object initial = default(object);
                   if (ctorArgs != null && ((ctorArgs is bool) == false || (bool)ctorArgs)) {
                       int argCount = RT.count(ctorArgs);
                       switch (argCount - 0) {
                       case 0:
                           initial = default(UnityEngine.SpritePackingRotation);
                           break;
                       default:
                           throw new Exception("Unsupported constructor arity");
                       }
                   } else {
                       initial = default(UnityEngine.SpritePackingRotation);
                   }
                   // The fold starts from a boxed default value, which the setter mutates in
                   // place, and the final box is the result.
                   result = ((IFn)ReduceKvFunction.getRawRoot()).invoke(new SpritePackingRotationSetter(ValueField), initial, spec);
               } else {
                   Keyword elseKeyword = ElseKeyword;
                   object elseTest = elseKeyword;
                   // This is reached only for specs that are not an instance, a vector or a map,
                   // and it always throws.
                   if (elseKeyword != null && ((elseTest is bool) == false || (bool)elseTest)) {
                       throw new Exception("Unsupported hydration spec");
                   }
                   result = default(object);
               }
           }
       } else {
           result = spec;
       }
       return result;
   }
   public override bool HasArity(int arity) {
       if (arity != 1) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Factory that resolves SpritePackingRotation's value__ field and wraps it in a new hydrator.
/// </summary>
[Serializable]
public class SpritePackingRotationHydratorFactory : AFunction {
   protected internal static Var IdentityFunction;
   protected internal static object SpritePackingRotationType;
   static SpritePackingRotationHydratorFactory() {
       IdentityFunction = RT.var("clojure.core", "identity");
       SpritePackingRotationType = typeof(UnityEngine.SpritePackingRotation);
   }
   public SpritePackingRotationHydratorFactory() {
   }
   public override object invoke() {
   object valueField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SpritePackingRotationType)).GetField("value__");
   return new SpritePackingRotationHydrator(valueField);
   }

   public override bool HasArity(int arity) {
       if (arity != 0) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Reducing function for SkeletonBone specs covering five keys: :rotation, :transform-modified,
/// :scale, :name and :position. Values are written with SetValue without conversion, so each must
/// already be of its field's type.
/// </summary>
[Serializable]
public class SkeletonBoneSetter : AFunction {
   protected internal static Keyword RotationKeyword;
   protected internal static Keyword TransformModifiedKeyword;
   protected internal static Keyword ScaleKeyword;
   protected internal static Keyword NameKeyword;
   protected internal static Keyword PositionKeyword;
   public object ScaleField;
   public object RotationField;
   public object NameField;
   public object PositionField;
   public object TransformModifiedField;
   static SkeletonBoneSetter() {
       RotationKeyword = RT.keyword(null, "rotation");
       TransformModifiedKeyword = RT.keyword(null, "transform-modified");
       ScaleKeyword = RT.keyword(null, "scale");
       NameKeyword = RT.keyword(null, "name");
       PositionKeyword = RT.keyword(null, "position");
   }
   public SkeletonBoneSetter(object scaleField, object rotationField, object nameField, object positionField, object transformModifiedField) {
       ScaleField = scaleField;
       RotationField = rotationField;
       NameField = nameField;
       PositionField = positionField;
       TransformModifiedField = transformModifiedField;
   }
   public override object invoke(object target, object key, object value) {
       // Bits 3 to 5 of the key's hash give a bucket from 0 to 7; for example, bits 101 give
       // bucket 5, which is then checked against :name. Buckets 2, 3 and 6 hold no key, so keys
       // landing there are ignored along with any non-matching key.
       switch ((Util.hash(key) >> 3 & 7) - 0) {
       case 0:
           if (key == RotationKeyword) {
               ((FieldInfo)RotationField).SetValue(target, value);
           }
           break;
       case 1:
           if (key == TransformModifiedKeyword) {
               ((FieldInfo)TransformModifiedField).SetValue(target, value);
           }
           break;
       case 4:
           if (key == ScaleKeyword) {
               ((FieldInfo)ScaleField).SetValue(target, value);
           }
           break;
       case 5:
           if (key == NameKeyword) {
               ((FieldInfo)NameField).SetValue(target, value);
           }
           break;
       case 7:
           if (key == PositionKeyword) {
               ((FieldInfo)PositionField).SetValue(target, value);
           }
           break;
       }
       // Returning the same boxed SkeletonBone is what lets successive reduce-kv steps build on
       // earlier writes.
       return target;
   }
   public override bool HasArity(int arity) {
       if (arity != 3) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Hydrator for UnityEngine.SkeletonBone. Only zero-argument construction is accepted, so all
/// fields come from map entries applied to a default value.
/// </summary>
[Serializable]
public class SkeletonBoneHydrator : AFunction {
   protected internal static Var InstancePredicate;
   protected internal static object SkeletonBoneType;
   protected internal static Var VectorPredicate;
   protected internal static Var CountFunction;
   protected internal static object ZeroCount;
   protected internal static Var MapPredicate;
   protected internal static Var ConstructorVecFunction;
   protected internal static object ZeroArity;
   protected internal static Var ReduceKvFunction;
   protected internal static Keyword ElseKeyword;
   /// <summary>
   /// The five FieldInfos are kept only so each map hydration can pass them to a fresh
   /// SkeletonBoneSetter.
   /// </summary>
   public object ScaleField;
   public object RotationField;
   public object NameField;
   public object PositionField;
   public object TransformModifiedField;
   static SkeletonBoneHydrator() {
       InstancePredicate = RT.var("clojure.core", "instance?");
       SkeletonBoneType = typeof(UnityEngine.SkeletonBone);
       VectorPredicate = RT.var("clojure.core", "vector?");
       CountFunction = RT.var("clojure.core", "count");
       ZeroCount = 0;
       MapPredicate = RT.var("clojure.core", "map?");
       ConstructorVecFunction = RT.var("unity.hydrate", "constructor-vec");
       ZeroArity = 0;
       ReduceKvFunction = RT.var("clojure.core", "reduce-kv");
       ElseKeyword = RT.keyword(null, "else");
   }
   public SkeletonBoneHydrator(object scaleField, object rotationField, object nameField, object positionField, object transformModifiedField) {
       ScaleField = scaleField;
       RotationField = rotationField;
       NameField = nameField;
       PositionField = positionField;
       TransformModifiedField = transformModifiedField;
   }
   public override object invoke(object spec) {
       object result = default(object);
       if ((spec is UnityEngine.SkeletonBone) == false) {
           object isVector = ((IFn)VectorPredicate.getRawRoot()).invoke(spec);
           if (isVector != null && ((isVector is bool) == false || (bool)isVector)) {
               // Only [] is accepted and yields default(SkeletonBone), where all fields are zero
               // or null; any other length throws.
               int count = RT.count(spec);
               switch (count - 0) {
               case 0:
                   result = default(UnityEngine.SkeletonBone);
                   break;
               default:
                   throw new Exception("Unsupported constructor arity");
               }
           } else {
               object isMap = ((IFn)MapPredicate.getRawRoot()).invoke(spec);
               if (isMap != null && ((isMap is bool) == false || (bool)isMap)) {
                   object ctorArgs = ((IFn)ConstructorVecFunction.getRawRoot()).invoke(spec);
                   object initial = default(object);
                   if (ctorArgs != null && ((ctorArgs is bool) == false || (bool)ctorArgs)) {
                       int argCount = RT.count(ctorArgs);
                       switch (argCount - 0) {
                       case 0:
                           initial = default(UnityEngine.SkeletonBone);
                           break;
                       default:
                           throw new Exception("Unsupported constructor arity");
                       }
                   } else {
                       initial = default(UnityEngine.SkeletonBone);
                   }
                   // A new setter is built for each map spec. Its argument order (scale, rotation,
                   // name, position, transformModified) matches the setter's constructor.
                   result = ((IFn)ReduceKvFunction.getRawRoot()).invoke(new SkeletonBoneSetter(ScaleField, RotationField, NameField, PositionField, TransformModifiedField), initial, spec);
               } else {
                   Keyword elseKeyword = ElseKeyword;
                   object elseTest = elseKeyword;
                   if (elseKeyword != null && ((elseTest is bool) == false || (bool)elseTest)) {
                       // ElseKeyword is always truthy, so unsupported specs always throw here.
                       throw new Exception("Unsupported hydration spec");
                   }
                   result = default(object);
               }
           }
       } else {
           result = spec;
       }
       return result;
   }
   public override bool HasArity(int arity) {
       if (arity != 1) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Factory that looks up SkeletonBone's five public fields by name and builds a hydrator from them.
/// </summary>
[Serializable]
public class SkeletonBoneHydratorFactory : AFunction {
   protected internal static Var IdentityFunction;
   protected internal static object SkeletonBoneType;
   static SkeletonBoneHydratorFactory() {
       IdentityFunction = RT.var("clojure.core", "identity");
       SkeletonBoneType = typeof(UnityEngine.SkeletonBone);
   }
   public SkeletonBoneHydratorFactory() {
   }
   public override object invoke() {
   // Each GetField call returns null if the type has no public field by that name. A null here
   // would only surface when the setter later calls SetValue for that key.
   object nameField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SkeletonBoneType)).GetField("name");
   object positionField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SkeletonBoneType)).GetField("position");
   object rotationField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SkeletonBoneType)).GetField("rotation");
   object scaleField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SkeletonBoneType)).GetField("scale");
   object transformModifiedField = ((Type)((IFn)IdentityFunction.getRawRoot()).invoke(SkeletonBoneType)).GetField("transformModified");
   // The lookups happen in one order but are passed in the hydrator's constructor order, scale
   // first.
   return new SkeletonBoneHydrator(scaleField, rotationField, nameField, positionField, transformModifiedField);
   }

   public override bool HasArity(int arity) {
       if (arity != 0) {
           return false;
       }
       return true;
   }
}

/// <summary>
/// Reducing function for JointSpring specs handling :target-position, :damper and :spring. It
/// writes values unconverted through the FieldInfos it is given and returns the same target.
/// </summary>
[Serializable]
public class JointSpringSetter : AFunction {
   protected internal static Keyword TargetPositionKeyword;
   protected internal static Keyword DamperKeyword;
   protected internal static Keyword SpringKeyword;
   public object DamperField;
   public object SpringField;
   public object TargetPositionField;
   static JointSpringSetter() {
       TargetPositionKeyword = RT.keyword(null, "target-position");
       DamperKeyword = RT.keyword(null, "damper");
       SpringKeyword = RT.keyword(null, "spring");
   }
   public JointSpringSetter(object damperField, object springField, object targetPositionField) {
       DamperField = damperField;
       SpringField = springField;
       TargetPositionField = targetPositionField;
   }
   public override object invoke(object target, object key, object value) {
       // Bits 4 and 5 of the key's hash give a bucket from 0 to 3. Bucket 0 holds no key, so a key
       // landing there is ignored, as is any key that fails the reference comparison in its
       // bucket.
       switch ((Util.hash(key) >> 4 & 3) - 0) {
       case 1:
           if (key == TargetPositionKeyword) {
               ((FieldInfo)TargetPositionField).SetValue(target, value);
           }
           break;
       case 2:
           if (key == DamperKeyword) {
               ((FieldInfo)DamperField).SetValue(target, value);
           }
           break;
       case 3:
           if (key == SpringKeyword) {
               ((FieldInfo)SpringField).SetValue(target, value);
           }
           break;
       }
       // The unchanged or updated target is returned in every case, so unknown keys never break
       // the reduce-kv fold.
       return target;
   }
   public override bool HasArity(int arity) {
       if (arity != 3) {
           return false;
       }
       return true;
   }
}
