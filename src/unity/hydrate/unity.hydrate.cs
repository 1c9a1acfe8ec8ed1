/*
 * Turns Clojure data into instances of several Unity value types through reflection, as a set of
 * callable function objects. For each type, a zero-arity Fields function looks up public FieldInfo
 * objects by name and returns a one-arity hydrator that holds them. The hydrator does one of three
 * things. It returns an instance that already has the type, builds one from a vector of
 * constructor arguments, or, for a map, builds a starting instance and folds a fresh setter over
 * the map with reduce-kv, writing each recognised keyword into its field. Clojure vars are
 * resolved once in static constructors and read through their root on every call.
 */
using clojure.lang;

/// <summary>
/// Zero-arity function that looks up the four JointLimits field descriptors and wraps them in a
/// JointLimitsArgs. The other Fields functions here wrap theirs in a hydrator instead.
/// </summary>
[System.Serializable]
public class JointLimitsFields : clojure.lang.AFunction{
static  JointLimitsFields(){
// RT.var finds the var by namespace and name. Its value is read later through getRawRoot, so a
// root that is redefined after this static constructor runs is still seen on the next call.
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
JointLimitsType = typeof(UnityEngine.JointLimits);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object JointLimitsType = default(object);
public  JointLimitsFields(){
}
public override object invoke(){
// Passing the type through clojure.core/identity returns it unchanged, so each lookup is plain
// Type.GetField. GetField returns null, rather than throwing, when the type has no public field of
// that name.
object min = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointLimitsType)).GetField("min");
object minBounce = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointLimitsType)).GetField("minBounce");
object max = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointLimitsType)).GetField("max");
object maxBounce = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(JointLimitsType)).GetField("maxBounce");
// The arguments go in max, maxBounce, min, minBounce order, not the order of the lookups above.
// Any edit must keep them matching the JointLimitsArgs constructor's parameters.
return new JointLimitsArgs(max,maxBounce,min,minBounce);
}
/// <summary>
/// Only the zero-argument call is reported as supported.
/// </summary>
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// Step function for reduce-kv. It takes the accumulated target, a map key and that key's value.
/// When the key is :value__ it writes the value into the enum's value__ field, and it always
/// returns the target so the fold carries it on.
/// </summary>
[System.Serializable]
public class TouchPhaseValueSetter2 : clojure.lang.AFunction{
static  TouchPhaseValueSetter2(){
ValueKeyword = clojure.lang.Keyword.intern(null, "value__");
}
protected internal static clojure.lang.Keyword ValueKeyword = default(clojure.lang.Keyword);
/// <summary>
/// Holds the FieldInfo passed in by the hydrator and is cast to one on use. If the lookup found
/// nothing and this is null, nothing fails until a matching key arrives; then the SetValue call
/// throws NullReferenceException.
/// </summary>
public  System.Object ValueField = default(System.Object);
public  TouchPhaseValueSetter2(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object target, object key, object value){
// The hash switch is only a quick filter. A key whose hash matches must still be the same interned
// :value__ keyword, checked by reference, before anything is written. Any other key leaves the
// target unchanged.
switch(clojure.lang.Util.hash(key)){
case 847938644:
// A non-null value is converted with Convert.ChangeType to the field's type, which for value__ is
// the enum's underlying integer type, so a Clojure long 2 becomes an Int32 2. An out-of-range or
// unconvertible value makes ChangeType throw. SetValue on a boxed target changes that box in
// place, which is why returning target returns the result.
if (key == (object)ValueKeyword){
((System.Reflection.FieldInfo)this.ValueField).SetValue(target,value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
return target;
}
/// <summary>
/// Only the three-argument call that reduce-kv makes is supported.
/// </summary>
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
/// <summary>
/// One-argument function that turns a spec into a TouchPhase. It keeps the value__ descriptor given
/// by TouchPhaseFields and hands it to a new TouchPhaseValueSetter2 for each map spec.
/// </summary>
[System.Serializable]
public class TouchPhaseHydrator2 : clojure.lang.AFunction{
static  TouchPhaseHydrator2(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
TouchPhaseType = typeof(UnityEngine.TouchPhase);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = (object)0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = (object)0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.Keyword.intern(null, "else");
}
protected internal static clojure.lang.Var InstanceCheckVar = default(clojure.lang.Var);
protected internal static object TouchPhaseType = default(object);
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var CountVar = default(clojure.lang.Var);
protected internal static object ZeroArity = default(object);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static object ZeroCount = default(object);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
protected internal static clojure.lang.Keyword ElseKeyword = default(clojure.lang.Keyword);
public  System.Object ValueField = default(System.Object);
public  TouchPhaseHydrator2(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object spec){
// A spec that is already a TouchPhase is returned at once. An enum value would fail both vector?
// and map? below and end in the throw, so this check must stay first.
if (spec is UnityEngine.TouchPhase) {
return spec;
}
object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec);
// This is Clojure truthiness: anything but null and boolean false counts as true. The same test is
// used for every predicate result in this method.
if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
// The vector's length chooses the constructor. Only an empty vector is accepted, giving the
// default (zero) value; a vector such as [1] throws.
int argCount = clojure.lang.RT.count(spec);
switch (argCount) {
case 0:
return default(UnityEngine.TouchPhase);
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
// unity.hydrate/constructor-vec is asked for constructor arguments derived from the map. A falsy
// result means no constructor call, and the default value becomes the starting instance.
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
if (ctorArgs != null && (!(ctorArgs is bool) || (bool)ctorArgs)) {
int ctorArgCount = clojure.lang.RT.count(ctorArgs);
switch (ctorArgCount) {
case 0:
instance = default(UnityEngine.TouchPhase);
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else {
instance = default(UnityEngine.TouchPhase);
}
// The starting value is boxed in instance, and reduce-kv threads that box through the setter for
// every map entry, so the setter's in-place writes reach the returned object. If constructor-vec
// gives no arguments, {:value__ 2} yields a TouchPhase whose value__ field is 2.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new TouchPhaseValueSetter2(ValueField),instance,spec);
}
// This is the fallback for anything that is neither a TouchPhase, a vector nor a map, nil
// included. The :else keyword is non-null and not a boolean, so the exception is thrown.
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
if (((object)elseKey) != null){
if (!(elseTest is bool) || (bool)elseTest) {
throw new System.Exception("Unsupported hydration spec");
}
}
return null;
}
/// <summary>
/// Only the one-argument call is supported.
/// </summary>
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
/// <summary>
/// Zero-arity factory that looks up TouchPhase's value__ field and returns a hydrator holding it.
/// Each call repeats the lookup and returns a new hydrator.
/// </summary>
[System.Serializable]
public class TouchPhaseFields : clojure.lang.AFunction{
static  TouchPhaseFields(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
TouchPhaseType = typeof(UnityEngine.TouchPhase);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object TouchPhaseType = default(object);
public  TouchPhaseFields(){
}
public override object invoke(){
object ValueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(TouchPhaseType)).GetField("value__");
return new TouchPhaseHydrator2(ValueField);
}
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// Same reduce-kv step as TouchPhaseValueSetter2, for AudioRolloffMode. Only the interned :value__
/// keyword is written, after Convert.ChangeType to the field's type; other keys leave the target
/// untouched.
/// </summary>
[System.Serializable]
public class AudioRolloffModeValueSetter : clojure.lang.AFunction{
static  AudioRolloffModeValueSetter(){
ValueKeyword = clojure.lang.Keyword.intern(null, "value__");
}
protected internal static clojure.lang.Keyword ValueKeyword = default(clojure.lang.Keyword);
public  System.Object ValueField = default(System.Object);
public  AudioRolloffModeValueSetter(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object target,object key,object value){
switch(clojure.lang.Util.hash(key)){
case 847938644:
if (key == (object)ValueKeyword){
((System.Reflection.FieldInfo)this.ValueField).SetValue(target,value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
return target;
}
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
/// <summary>
/// Spec-to-AudioRolloffMode hydrator with the same three routes as the TouchPhase one:
/// pass-through, an empty vector, or a map folded with AudioRolloffModeValueSetter.
/// </summary>
[System.Serializable]
public class AudioRolloffModeHydrator : clojure.lang.AFunction{
static  AudioRolloffModeHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
AudioRolloffModeType = typeof(UnityEngine.AudioRolloffMode);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = (object)0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = (object)0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.Keyword.intern(null, "else");
}
protected internal static clojure.lang.Var InstanceCheckVar = default(clojure.lang.Var);
protected internal static object AudioRolloffModeType = default(object);
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var CountVar = default(clojure.lang.Var);
protected internal static object ZeroArity = default(object);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static object ZeroCount = default(object);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
protected internal static clojure.lang.Keyword ElseKeyword = default(clojure.lang.Keyword);
public  System.Object ValueField = default(System.Object);
public  AudioRolloffModeHydrator(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object spec){
if (spec is UnityEngine.AudioRolloffMode) {
return spec;
}
object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec);
// This enum has only the zero-length constructor case, so [] gives the default value and [0]
// throws "Unsupported constructor arity".
if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
int argCount = clojure.lang.RT.count(spec);
switch (argCount) {
case 0:
return default(UnityEngine.AudioRolloffMode);
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
// When constructor-vec returns a truthy result, its count chooses the constructor just as a vector
// spec's length does above.
if (ctorArgs != null && (!(ctorArgs is bool) || (bool)ctorArgs)) {
int ctorArgCount = clojure.lang.RT.count(ctorArgs);
switch (ctorArgCount) {
case 0:
instance = default(UnityEngine.AudioRolloffMode);
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else {
instance = default(UnityEngine.AudioRolloffMode);
}
// A fresh setter is made for each call. It holds only this hydrator's field descriptor, so no
// state carries over between specs.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new AudioRolloffModeValueSetter(ValueField),instance,spec);
}
// Specs that are neither vectors nor maps, such as a keyword or nil, always reach this throw.
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
if (((object)elseKey) != null){
if (!(elseTest is bool) || (bool)elseTest) {
throw new System.Exception("Unsupported hydration spec");
}
}
return null;
}
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
/// <summary>
/// Looks up AudioRolloffMode's value__ field and builds the matching hydrator around it.
/// </summary>
[System.Serializable]
public class AudioRolloffModeFields : clojure.lang.AFunction{
static  AudioRolloffModeFields(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
AudioRolloffModeType = typeof(UnityEngine.AudioRolloffMode);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object AudioRolloffModeType = default(object);
public  AudioRolloffModeFields(){
}
public override object invoke(){
object ValueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(AudioRolloffModeType)).GetField("value__");
return new AudioRolloffModeHydrator(ValueField);
}
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// reduce-kv step for RigidbodyConstraints, with the same logic as the other enum setters: it
/// matches on hash, confirms by identity, converts, then writes into the boxed target.
/// </summary>
[System.Serializable]
public class RigidbodyConstraintsHydratorStep : clojure.lang.AFunction{
static  RigidbodyConstraintsHydratorStep(){
ValueKeyword = clojure.lang.Keyword.intern(null, "value__");
}
protected internal static clojure.lang.Keyword ValueKeyword = default(clojure.lang.Keyword);
public  System.Object ValueField = default(System.Object);
public  RigidbodyConstraintsHydratorStep(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object target,object key,object value){
switch(clojure.lang.Util.hash(key)){
case 847938644:
// A reference comparison is enough because Keyword.intern hands back one shared instance per name,
// the same one stored in ValueKeyword.
if (key == (object)ValueKeyword){
((System.Reflection.FieldInfo)this.ValueField).SetValue(target,value == null ? null : System.Convert.ChangeType(value, ((System.Reflection.FieldInfo)this.ValueField).FieldType));
}
break;
}
return target;
}
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
/// <summary>
/// Hydrator for RigidbodyConstraints. It checks the spec in the same order as the other enum
/// hydrators and pairs with RigidbodyConstraintsHydratorStep for map specs.
/// </summary>
[System.Serializable]
public class RigidbodyConstraintsHydrator : clojure.lang.AFunction{
static  RigidbodyConstraintsHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
RigidbodyConstraintsType = typeof(UnityEngine.RigidbodyConstraints);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = (object)0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = (object)0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.Keyword.intern(null, "else");
}
protected internal static clojure.lang.Var InstanceCheckVar = default(clojure.lang.Var);
protected internal static object RigidbodyConstraintsType = default(object);
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var CountVar = default(clojure.lang.Var);
protected internal static object ZeroArity = default(object);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static object ZeroCount = default(object);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
protected internal static clojure.lang.Keyword ElseKeyword = default(clojure.lang.Keyword);
public  System.Object ValueField = default(System.Object);
public  RigidbodyConstraintsHydrator(System.Object ValueField){
this.ValueField = ValueField;
}
public override object invoke(object spec){
if (spec is UnityEngine.RigidbodyConstraints) {
return spec;
}
object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec);
if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
int argCount = clojure.lang.RT.count(spec);
switch (argCount) {
case 0:
return default(UnityEngine.RigidbodyConstraints);
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
// The value from constructor-vec is tested for truthiness before RT.count is applied to it, so a
// nil result never reaches the count.
if (ctorArgs != null && (!(ctorArgs is bool) || (bool)ctorArgs)) {
int ctorArgCount = clojure.lang.RT.count(ctorArgs);
switch (ctorArgCount) {
case 0:
instance = default(UnityEngine.RigidbodyConstraints);
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else {
instance = default(UnityEngine.RigidbodyConstraints);
}
// reduce-kv visits every entry of the map spec. Entries other than :value__ pass through the step
// unchanged, so extra keys are tolerated rather than rejected.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new RigidbodyConstraintsHydratorStep(ValueField),instance,spec);
}
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
if (((object)elseKey) != null){
if (!(elseTest is bool) || (bool)elseTest) {
throw new System.Exception("Unsupported hydration spec");
}
}
return null;
}
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
/// <summary>
/// Resolves RigidbodyConstraints' value__ field and returns a hydrator that keeps it for all later
/// calls.
/// </summary>
[System.Serializable]
public class RigidbodyConstraintsFields : clojure.lang.AFunction{
static  RigidbodyConstraintsFields(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
RigidbodyConstraintsType = typeof(UnityEngine.RigidbodyConstraints);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object RigidbodyConstraintsType = default(object);
public  RigidbodyConstraintsFields(){
}
public override object invoke(){
object ValueField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(RigidbodyConstraintsType)).GetField("value__");
return new RigidbodyConstraintsHydrator(ValueField);
}
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// reduce-kv step for CombineInstance. It writes :mesh, :transform and :sub-mesh-index into the
/// field descriptors held for mesh, transform and subMeshIndex.
/// </summary>
[System.Serializable]
public class CombineInstanceFieldSetter : clojure.lang.AFunction{
static  CombineInstanceFieldSetter(){
MeshKeyword = clojure.lang.Keyword.intern(null, "mesh");
TransformKeyword = clojure.lang.Keyword.intern(null, "transform");
SubMeshIndexKeyword = clojure.lang.Keyword.intern(null, "sub-mesh-index");
}
protected internal static clojure.lang.Keyword MeshKeyword = default(clojure.lang.Keyword);
protected internal static clojure.lang.Keyword TransformKeyword = default(clojure.lang.Keyword);
protected internal static clojure.lang.Keyword SubMeshIndexKeyword = default(clojure.lang.Keyword);
public  System.Object MeshField = default(System.Object);
public  System.Object TransformField = default(System.Object);
public  System.Object SubMeshIndexField = default(System.Object);
public  CombineInstanceFieldSetter(System.Object MeshField,System.Object TransformField,System.Object SubMeshIndexField){
this.MeshField = MeshField;
this.TransformField = TransformField;
this.SubMeshIndexField = SubMeshIndexField;
}
public override object invoke(object target,object key,object value){
// Bits 2 and 3 of the key's hash choose a branch from 0 to 3. For example, hash 20 (binary 10100)
// gives 20 >> 2 = 5, and 5 & 3 = 1, the transform branch, which still requires the key to be
// :transform itself. Branch index 3 has no case, so such keys are skipped.
switch((clojure.lang.Util.hash(key) >> 2 & 0x3) - (int)0){
case (int)0:
// Unlike the enum setters, values are stored with no Convert step. Each value must already fit its
// field's type under reflection's rules, or SetValue throws.
if (key == (object)MeshKeyword){
((System.Reflection.FieldInfo)this.MeshField).SetValue(target,value);
}
break;
case (int)1:
if (key == (object)TransformKeyword){
((System.Reflection.FieldInfo)this.TransformField).SetValue(target,value);
}
break;
case (int)2:
if (key == (object)SubMeshIndexKeyword){
((System.Reflection.FieldInfo)this.SubMeshIndexField).SetValue(target,value);
}
break;
}
return target;
}
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
/// <summary>
/// Hydrator for CombineInstance. Only an empty vector or an empty constructor list is accepted as a
/// constructor call, so field values can come only from map entries.
/// </summary>
[System.Serializable]
public class CombineInstanceHydrator : clojure.lang.AFunction{
static  CombineInstanceHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
CombineInstanceType = typeof(UnityEngine.CombineInstance);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = (object)0;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = (object)0;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.Keyword.intern(null, "else");
}
protected internal static clojure.lang.Var InstanceCheckVar = default(clojure.lang.Var);
protected internal static object CombineInstanceType = default(object);
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var CountVar = default(clojure.lang.Var);
protected internal static object ZeroArity = default(object);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static object ZeroCount = default(object);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
protected internal static clojure.lang.Keyword ElseKeyword = default(clojure.lang.Keyword);
public  System.Object MeshField = default(System.Object);
public  System.Object TransformField = default(System.Object);
public  System.Object SubMeshIndexField = default(System.Object);
public  CombineInstanceHydrator(System.Object MeshField,System.Object TransformField,System.Object SubMeshIndexField){
this.MeshField = MeshField;
this.TransformField = TransformField;
this.SubMeshIndexField = SubMeshIndexField;
}
public override object invoke(object spec){
if (spec is UnityEngine.CombineInstance) {
return spec;
}
object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec);
if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
int argCount = clojure.lang.RT.count(spec);
switch (argCount) {
case 0:
return default(UnityEngine.CombineInstance);
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
if (ctorArgs != null && (!(ctorArgs is bool) || (bool)ctorArgs)) {
int ctorArgCount = clojure.lang.RT.count(ctorArgs);
switch (ctorArgCount) {
case 0:
instance = default(UnityEngine.CombineInstance);
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else {
instance = default(UnityEngine.CombineInstance);
}
// The three descriptors are passed in the setter constructor's own order: mesh, transform,
// sub-mesh index.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new CombineInstanceFieldSetter(MeshField,TransformField,SubMeshIndexField),instance,spec);
}
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
if (((object)elseKey) != null){
if (!(elseTest is bool) || (bool)elseTest) {
throw new System.Exception("Unsupported hydration spec");
}
}
return null;
}
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
/// <summary>
/// Zero-arity factory that finds CombineInstance's mesh, subMeshIndex and transform fields by name
/// and returns a hydrator holding all three.
/// </summary>
[System.Serializable]
public class CombineInstanceFields : clojure.lang.AFunction{
static  CombineInstanceFields(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
CombineInstanceType = typeof(UnityEngine.CombineInstance);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object CombineInstanceType = default(object);
public  CombineInstanceFields(){
}
public override object invoke(){
// The fields are looked up as mesh, subMeshIndex, transform but handed to the hydrator as mesh,
// transform, subMeshIndex. The call below must follow the constructor's parameter order, not the
// lookup order.
object MeshField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(CombineInstanceType)).GetField("mesh");
object SubMeshIndexField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(CombineInstanceType)).GetField("subMeshIndex");
object TransformField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(CombineInstanceType)).GetField("transform");
return new CombineInstanceHydrator(MeshField,TransformField,SubMeshIndexField);
}
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// reduce-kv step for Range. It writes :from and :count into the from and count fields, storing
/// each value as given.
/// </summary>
[System.Serializable]
public class RangeFieldSetter : clojure.lang.AFunction{
static  RangeFieldSetter(){
FromKeyword = clojure.lang.Keyword.intern(null, "from");
CountKeyword = clojure.lang.Keyword.intern(null, "count");
}
protected internal static clojure.lang.Keyword FromKeyword = default(clojure.lang.Keyword);
protected internal static clojure.lang.Keyword CountKeyword = default(clojure.lang.Keyword);
public  System.Object FromField = default(System.Object);
public  System.Object CountField = default(System.Object);
public  RangeFieldSetter(System.Object FromField,System.Object CountField){
this.FromField = FromField;
this.CountField = CountField;
}
public override object invoke(object target,object key,object value){
// Only bit 0 of the hash is used: an even hash goes to the :from branch and an odd one to :count;
// for example, hash 7 gives 7 & 1 = 1. The identity check in each branch keeps a key with the
// wrong name from writing anything.
switch((clojure.lang.Util.hash(key) >> 0 & 0x1) - (int)0){
case (int)0:
if (key == (object)FromKeyword){
((System.Reflection.FieldInfo)this.FromField).SetValue(target,value);
}
break;
case (int)1:
// No RT.intCast is applied here, unlike in the hydrator's vector route. A Clojure long reaches
// SetValue still boxed as a long, and reflection does not narrow it to the int field.
if (key == (object)CountKeyword){
((System.Reflection.FieldInfo)this.CountField).SetValue(target,value);
}
break;
}
return target;
}
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
/// <summary>
/// Hydrator for UnityEngine.SocialPlatforms.Range, the one type here that has a two-argument
/// constructor as well as the zero-argument default.
/// </summary>
[System.Serializable]
public class RangeHydrator : clojure.lang.AFunction{
static  RangeHydrator(){
InstanceCheckVar = clojure.lang.RT.var("clojure.core", "instance?");
RangeType = typeof(UnityEngine.SocialPlatforms.Range);
VectorCheckVar = clojure.lang.RT.var("clojure.core", "vector?");
CountVar = clojure.lang.RT.var("clojure.core", "count");
ZeroArity = (object)0;
TwoArity = (object)2;
NthVar = clojure.lang.RT.var("clojure.core", "nth");
FromIndex = (object)0L;
CountIndex = (object)1L;
MapCheckVar = clojure.lang.RT.var("clojure.core", "map?");
ConstructorVecVar = clojure.lang.RT.var("unity.hydrate", "constructor-vec");
ZeroCount = (object)0;
TwoCount = (object)2;
CtorFromIndex = (object)0L;
CtorCountIndex = (object)1L;
ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
ElseKeyword = clojure.lang.Keyword.intern(null, "else");
}
protected internal static clojure.lang.Var InstanceCheckVar = default(clojure.lang.Var);
protected internal static object RangeType = default(object);
protected internal static clojure.lang.Var VectorCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var CountVar = default(clojure.lang.Var);
protected internal static object ZeroArity = default(object);
protected internal static object TwoArity = default(object);
protected internal static clojure.lang.Var NthVar = default(clojure.lang.Var);
protected internal static object FromIndex = default(object);
protected internal static object CountIndex = default(object);
protected internal static clojure.lang.Var MapCheckVar = default(clojure.lang.Var);
protected internal static clojure.lang.Var ConstructorVecVar = default(clojure.lang.Var);
protected internal static object ZeroCount = default(object);
protected internal static object TwoCount = default(object);
protected internal static object CtorFromIndex = default(object);
protected internal static object CtorCountIndex = default(object);
protected internal static clojure.lang.Var ReduceKvVar = default(clojure.lang.Var);
protected internal static clojure.lang.Keyword ElseKeyword = default(clojure.lang.Keyword);
public  System.Object FromField = default(System.Object);
public  System.Object CountField = default(System.Object);
public  RangeHydrator(System.Object FromField,System.Object CountField){
this.FromField = FromField;
this.CountField = CountField;
}
public override object invoke(object spec){
if (spec is UnityEngine.SocialPlatforms.Range) {
return spec;
}
object isVector = ((IFn)VectorCheckVar.getRawRoot()).invoke(spec);
if (isVector != null && (!(isVector is bool) || (bool)isVector)) {
int argCount = clojure.lang.RT.count(spec);
switch (argCount) {
case 0:
return default(UnityEngine.SocialPlatforms.Range);
case 2:
// With exactly two elements, nth never needs its null fallback. Each element goes through
// RT.intCast, so [5 10] builds new Range(5, 10).
object from = clojure.lang.RT.nth(spec,clojure.lang.RT.intCast((object)0L),null);
object count = clojure.lang.RT.nth(spec,clojure.lang.RT.intCast((object)1L),null);
return new UnityEngine.SocialPlatforms.Range(clojure.lang.RT.intCast(from),clojure.lang.RT.intCast(count));
default:
throw new System.Exception("Unsupported constructor arity");
}
}
object isMap = ((IFn)MapCheckVar.getRawRoot()).invoke(spec);
if (isMap != null && (!(isMap is bool) || (bool)isMap)) {
object ctorArgs = ((IFn)ConstructorVecVar.getRawRoot()).invoke(spec);
object instance;
// A truthy constructor-vec result of length 2 is used the same way to build the starting instance;
// length 0 gives the default, and any other length throws.
if (ctorArgs != null && (!(ctorArgs is bool) || (bool)ctorArgs)) {
int ctorArgCount = clojure.lang.RT.count(ctorArgs);
switch (ctorArgCount) {
case 0:
instance = default(UnityEngine.SocialPlatforms.Range);
break;
case 2:
object ctorFrom = clojure.lang.RT.nth(ctorArgs,clojure.lang.RT.intCast((object)0L),null);
object ctorCount = clojure.lang.RT.nth(ctorArgs,clojure.lang.RT.intCast((object)1L),null);
instance = new UnityEngine.SocialPlatforms.Range(clojure.lang.RT.intCast(ctorFrom),clojure.lang.RT.intCast(ctorCount));
break;
default:
throw new System.Exception("Unsupported constructor arity");
}
}
else {
instance = default(UnityEngine.SocialPlatforms.Range);
}
// Map entries are applied after construction, so a :from or :count key in the map replaces
// whatever the constructor put in that field.
return ((IFn)ReduceKvVar.getRawRoot()).invoke(new RangeFieldSetter(FromField,CountField),instance,spec);
}
// Any other spec, such as a number or nil, ends in the throw.
clojure.lang.Keyword elseKey = ElseKeyword;
object elseTest = elseKey;
if (((object)elseKey) != null){
if (!(elseTest is bool) || (bool)elseTest) {
throw new System.Exception("Unsupported hydration spec");
}
}
return null;
}
public override bool HasArity(int index){
if (index != 1) return false;
return true;
}
}
/// <summary>
/// Looks up Range's public from and count fields. The returned hydrator, and every setter it
/// creates, shares these two descriptors.
/// </summary>
[System.Serializable]
public class RangeFields : clojure.lang.AFunction{
static  RangeFields(){
IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
RangeType = typeof(UnityEngine.SocialPlatforms.Range);
}
protected internal static clojure.lang.Var IdentityVar = default(clojure.lang.Var);
protected internal static object RangeType = default(object);
public  RangeFields(){
}
public override object invoke(){
object FromField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(RangeType)).GetField("from");
object CountField = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(RangeType)).GetField("count");
return new RangeHydrator(FromField,CountField);
}
public override bool HasArity(int index){
if (index != 0) return false;
return true;
}
}
/// <summary>
/// reduce-kv step that writes :layers, :indices and :vertices into three field descriptors. The
/// constructor takes them in vertices, layers, indices order, which differs from the keyword order.
/// </summary>
[System.Serializable]
public class MeshDataFieldSetter : clojure.lang.AFunction{
static  MeshDataFieldSetter(){
LayersKeyword = clojure.lang.Keyword.intern(null, "layers");
IndicesKeyword = clojure.lang.Keyword.intern(null, "indices");
VerticesKeyword = clojure.lang.Keyword.intern(null, "vertices");
}
protected internal static clojure.lang.Keyword LayersKeyword = default(clojure.lang.Keyword);
protected internal static clojure.lang.Keyword IndicesKeyword = default(clojure.lang.Keyword);
protected internal static clojure.lang.Keyword VerticesKeyword = default(clojure.lang.Keyword);
public  System.Object VerticesField = default(System.Object);
public  System.Object LayersField = default(System.Object);
public  System.Object IndicesField = default(System.Object);
public  MeshDataFieldSetter(System.Object VerticesField,System.Object LayersField,System.Object IndicesField){
this.VerticesField = VerticesField;
this.LayersField = LayersField;
this.IndicesField = IndicesField;
}
public override object invoke(object target,object key,object value){
// The low two bits of the hash choose the branch: 0 for :layers, 1 for :indices, 3 for :vertices.
// A key whose bits give 2, such as hash 6 (6 & 3 = 2), matches no case and is ignored, as is any
// key that fails the identity check.
switch((clojure.lang.Util.hash(key) >> 0 & 0x3) - (int)0){
case (int)0:
if (key == (object)LayersKeyword){
((System.Reflection.FieldInfo)this.LayersField).SetValue(target,value);
}
break;
case (int)1:
if (key == (object)IndicesKeyword){
((System.Reflection.FieldInfo)this.IndicesField).SetValue(target,value);
}
break;
case (int)3:
if (key == (object)VerticesKeyword){
((System.Reflection.FieldInfo)this.VerticesField).SetValue(target,value);
}
break;
}
// The target is returned whether or not it was changed, so reduce-kv can pass it on to the next
// map entry.
return target;
}
public override bool HasArity(int index){
if (index != 3) return false;
return true;
}
}
