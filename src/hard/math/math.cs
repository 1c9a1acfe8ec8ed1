/*
 * Provides a hard.math/spline function for Unity Vector3 points, plus the code that loads its
 * namespace. HardMathLoader's static constructor fills its constant fields. Initialize then
 * switches to hard.math, runs UnityImportsSetup to refer, use and import the names the spline code
 * relies on, and records the library through RegisterLoadedLibMath inside a transaction. Last, it
 * attaches metadata to the spline var and binds its root to a SplineFunction. SplineFunction
 * evaluates the curve, doing some Vector3 scaling through the dynamic op_Multiply call sites held
 * in MultiplySites.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using clojure.lang;

/// <summary>
/// The attribute text ties this loader class to the hard.math namespace.
/// </summary>
[DescriptionAttribute("{:clojure-namespace hard.math}")]
public class HardMathLoader {

protected internal static Var InNsVar;
protected internal static AFn HardMathSymbol;
protected internal static AFn ClojureCoreSymbol;
protected internal static Var SplineVar;
protected internal static Keyword ArglistsKeyword;
/// <summary>
/// Holds the two argument vectors, [t ps] and [t p0 p1 p2 p3], that Initialize stores as the spline
/// var's :arglists metadata.
/// </summary>
protected internal static object ArglistsValue;
protected internal static Keyword LineKeyword;
/// <summary>
/// Line and column values go into the spline var's metadata next to the file name given in
/// Initialize.
/// </summary>
protected internal static object LineValue;
protected internal static Keyword ColumnKeyword;
protected internal static object ColumnValue;
protected internal static Keyword FileKeyword;

/// <summary>
/// Compiler.PushNS pushes a thread binding before the constants are built, and the finally pops it
/// again, so the thread's binding stack stays balanced even if a constant fails to build.
/// </summary>
static HardMathLoader()
{
try
{
Compiler.PushNS();
__static_ctor_helper_constants();
}
finally
{
Var.popThreadBindings();
}
}

/// <summary>
/// The order matters: in-ns must run first, because UnityImportsSetup imports types into
/// Compiler.CurrentNamespace, and the spline var must be set up last, once the names its code uses
/// are in place.
/// </summary>
public static void Initialize(){
((IFn)InNsVar.getRawRoot()).invoke(HardMathSymbol);

((IFn)new UnityImportsSetup())
.invoke();

// The library is registered unless the namespace symbol equals clojure.core; the two symbols here
// are built from different names.
if (!((Symbol)(object)HardMathSymbol).Equals(ClojureCoreSymbol)) {
    // RegisterLoadedLibMath calls commute, which must run inside a transaction, so it goes through
    // runInTransaction.
    LockingTransaction.runInTransaction(new RegisterLoadedLibMath(
                                        ));
}

// The metadata map gives tools the arglists and the source position; it is set before bindRoot
// installs the function itself.
Var v = SplineVar;
v.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] {
                    ArglistsKeyword, ArglistsValue ,
                    LineKeyword, LineValue ,
                    ColumnKeyword, ColumnValue ,
                    FileKeyword, "hard/math.clj" }));
// From here on, hard.math/spline resolves to a SplineFunction, including the recursive lookup in
// its own two-argument form.
v.bindRoot(new SplineFunction());

}

/// <summary>
/// Resolves the vars, symbols and keywords that Initialize needs; the static constructor calls it
/// while a namespace binding is pushed.
/// </summary>
static void __static_ctor_helper_constants(){
InNsVar =
RT.var("clojure.core", "in-ns");
HardMathSymbol =
((AFn)(object)Symbol.intern(((string)null), (string)"hard.math"));
ClojureCoreSymbol =
((AFn)(object)Symbol.intern(((string)null), (string)"clojure.core"));
SplineVar =
RT.var("hard.math", "spline");
ArglistsKeyword =
RT.keyword(((string)null), (string)"arglists");
ArglistsValue =
((object)(PersistentList.create((System.Collections.IList)new object [] {clojure.lang.Tuple.create(Symbol.intern((string)null, "t"), Symbol.intern((string)null, "ps")),
clojure.lang.Tuple.create(Symbol.intern((string)null, "t"), Symbol.intern((string)null, "p0"), Symbol.intern((string)null, "p1"),
Symbol.intern((string)null, "p2"), Symbol.intern((string)null, "p3"))})));
LineKeyword =
RT.keyword(((string)null), (string)"line");
LineValue =
(object)(8);
ColumnKeyword =
RT.keyword(((string)null), (string)"column");
ColumnValue =
(object)(2);
FileKeyword =
RT.keyword(((string)null), (string)"file");
}

}
/// <summary>
/// A zero-argument function that sets up what the hard.math namespace can see: clojure.core names
/// other than update, everything that pelvatra.linear exports, and six UnityEngine types.
/// </summary>
[Serializable]
public class UnityImportsSetup : AFunction {

protected internal static Var ReferVar;
protected internal static AFn ClojureCoreSymbol;
protected internal static Keyword ExcludeKeyword;
protected internal static AFn UpdateSymbolTuple;
protected internal static Var UseVar;
protected internal static AFn PelvatraLinearSymbol;

static UnityImportsSetup()
{
ReferVar =
RT.var("clojure.core", "refer");
ClojureCoreSymbol =
((AFn)(object)Symbol.intern(((string)null), (string)"clojure.core"));
ExcludeKeyword =
RT.keyword(((string)null), (string)"exclude");
// The exclude list holds only update, so clojure.core/update is not referred into hard.math.
UpdateSymbolTuple =
((AFn)(object)(clojure.lang.Tuple.create(Symbol.intern((string)null, "update"))));
UseVar =
RT.var("clojure.core", "use");
PelvatraLinearSymbol =
((AFn)(object)Symbol.intern(((string)null), (string)"pelvatra.linear"));
}

/// <summary>
/// An empty binding frame is pushed and popped in finally around the whole setup, so any thread
/// bindings made during refer or use are dropped once it returns.
/// </summary>
public static object invokeStatic(){
Var.pushThreadBindings(PersistentArrayMap.EMPTY);
try{
((IFn)ReferVar.getRawRoot()).invoke(ClojureCoreSymbol, ExcludeKeyword, UpdateSymbolTuple);

((IFn)UseVar.getRawRoot()).invoke(PelvatraLinearSymbol);
// Each importClass call maps the short type name in the current namespace, which Initialize's
// in-ns call has already made hard.math.
Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Debug"));
Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Gizmos"));
Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Vector3"));
Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Color"));
Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Time"));
// The result of the last import becomes the return value of this function.
return Compiler.CurrentNamespace.importClass(RT.classForNameE("UnityEngine.Mathf"));
}finally{
Var.popThreadBindings();
}
}

public override object invoke() {
return invokeStatic();
}

/// <summary>
/// Only the zero-argument call is supported; every other arity reports false.
/// </summary>
public override bool HasArity(int arity) {
switch (arity)
{
case 0:
    return true;
}
return false;
}
}

/// <summary>
/// A zero-argument function that adds the hard.math symbol to clojure.core's *loaded-libs*
/// collection.
/// </summary>
[Serializable]
public class RegisterLoadedLibMath : AFunction {

protected internal static Var CommuteVar;
protected internal static Var DerefVar;
protected internal static Var LoadedLibsVar;
protected internal static Var ConjVar;
protected internal static AFn HardMathSymbol;

static RegisterLoadedLibMath()
{
CommuteVar =
RT.var("clojure.core", "commute");
DerefVar =
RT.var("clojure.core", "deref");
LoadedLibsVar =
RT.var("clojure.core", "*loaded-libs*");
ConjVar =
RT.var("clojure.core", "conj");
HardMathSymbol =
((AFn)(object)Symbol.intern(((string)null), (string)"hard.math"));
}

/// <summary>
/// deref of the *loaded-libs* var gives the reference it holds, and commute applies conj with
/// hard.math to that reference's value in the transaction that runs this.
/// </summary>
public static object invokeStatic(){
return ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(
LoadedLibsVar), ConjVar.getRawRoot(), HardMathSymbol);
}

public override object invoke() {
return invokeStatic();
}

public override bool HasArity(int arity) {
switch (arity)
{
case 0:
    return true;
}
return false;
}
}

/// <summary>
/// Implements hard.math/spline with two arities: five arguments evaluate one curve segment, and two
/// arguments pick a segment from a sequence of points.
/// </summary>
[Serializable]
public class SplineFunction : AFunction {

protected internal static Var IntVar;
protected internal static Var MinusVar;
protected internal static Var SplineVar;
protected internal static Var NthVar;
protected internal static Var PlusVar;
protected internal static object LongOne;
protected internal static object LongTwo;
protected internal static object LongThree;
protected internal static Var V3MultiplyVar;
protected internal static Var FloatVar;
protected internal static object HalfFirst;
protected internal static object LongTwoSecond;
protected internal static object HalfSecond;
protected internal static Var V3SubtractVar;
protected internal static object HalfThird;
protected internal static Var V3AddVar;
protected internal static object LongTwoThird;
protected internal static object LongMinusFive;
protected internal static object LongFour;
protected internal static object LongMinusOne;
protected internal static object HalfFourth;
protected internal static object LongMinusOneSecond;
protected internal static object LongThreeSecond;
protected internal static object LongMinusThree;
/// <summary>
/// LongTwoFourth and LongThreeThird supply the exponents 2 and 3 that the five-argument form passes
/// to Mathf.Pow.
/// </summary>
protected internal static object LongTwoFourth;
protected internal static object LongThreeThird;

static SplineFunction()
{
IntVar =
RT.var("clojure.core", "int");
MinusVar =
RT.var("clojure.core", "-");
SplineVar =
RT.var("hard.math", "spline");
NthVar =
RT.var("clojure.core", "nth");
PlusVar =
RT.var("clojure.core", "+");
LongOne =
(object)(1L);
LongTwo =
(object)(2L);
LongThree =
(object)(3L);
V3MultiplyVar =
RT.var("pelvatra.linear", "v3*");
FloatVar =
RT.var("clojure.core", "float");
HalfFirst =
(object)(0.5);
LongTwoSecond =
(object)(2L);
HalfSecond =
(object)(0.5);
V3SubtractVar =
RT.var("pelvatra.linear", "v3-");
HalfThird =
(object)(0.5);
V3AddVar =
RT.var("pelvatra.linear", "v3+");
LongTwoThird =
(object)(2L);
LongMinusFive =
(object)(-5L);
LongFour =
(object)(4L);
LongMinusOne =
(object)(-1L);
HalfFourth =
(object)(0.5);
LongMinusOneSecond =
(object)(-1L);
LongThreeSecond =
(object)(3L);
LongMinusThree =
(object)(-3L);
LongTwoFourth =
(object)(2L);
LongThreeThird =
(object)(3L);
}

/// <summary>
/// Evaluates the uniform Catmull-Rom cubic 0.5*(2p1 + (p2-p0)t + (2p0-5p1+4p2-p3)t² +
/// (-p0+3p1-3p2+p3)t³). At t=0 the result is p1, and at t=1 the coefficients reduce to 0.5*(2p2),
/// so the result is p2. For t between 0 and 1 the curve runs from p1 to p2, with p0 and p3 only
/// shaping the tangents. Every point must be a Vector3, or the casts fail.
/// </summary>
public static object invokeStatic(object t, object p0, object p1, object p2, object p3){
// The constant term is p1*2*0.5, which is p1 itself, computed through two dynamic op_Multiply
// sites and kept as object until the final sum.
object constantTerm =
InteropMultiply0(typeof(UnityEngine.Vector3), InteropMultiply1(typeof(UnityEngine.Vector3), p1, RT.floatCast(2L)), RT.floatCast(0.5));
            // Half the chord from p0 to p2 gives the tangent at p1, which the formula scales by t.
            UnityEngine.Vector3 linearTerm =
(((UnityEngine.Vector3)(p2)) - ((UnityEngine.Vector3)(p0))) * RT.floatCast(0.5);
            // The t² coefficient: half of 2p0 - 5p1 + 4p2 - p3.
            UnityEngine.Vector3 quadraticTerm =
(((UnityEngine.Vector3)(InteropMultiply2(typeof(UnityEngine.Vector3), p0, RT.floatCast(2L))))
+ ((UnityEngine.Vector3)(InteropMultiply3(typeof(UnityEngine.Vector3), p1, RT.floatCast(-5L))))
+ ((UnityEngine.Vector3)(InteropMultiply4(typeof(UnityEngine.Vector3), p2, RT.floatCast(4L))))
+ ((UnityEngine.Vector3)(InteropMultiply5(typeof(UnityEngine.Vector3), p3, RT.floatCast(-1L))))) * RT.floatCast(0.5);
            // The t³ coefficient: half of -p0 + 3p1 - 3p2 + p3. p3 has weight +1, so it is added
            // without a multiply.
            UnityEngine.Vector3 cubicTerm =
(((UnityEngine.Vector3)(InteropMultiply6(typeof(UnityEngine.Vector3), p0, RT.floatCast(-1L))))
+ ((UnityEngine.Vector3)(InteropMultiply7(typeof(UnityEngine.Vector3), p1, RT.floatCast(3L))))
+ ((UnityEngine.Vector3)(InteropMultiply8(typeof(UnityEngine.Vector3), p2, RT.floatCast(-3L))))
+ ((UnityEngine.Vector3)p3)) * RT.floatCast(0.5);
            // t is cast to float, and Mathf.Pow supplies t² and t³. For example, at t=0.5 the
            // weights on the three terms are 0.5, 0.25 and 0.125.
            return ((UnityEngine.Vector3)(constantTerm)) + linearTerm * RT.floatCast(t)
+ quadraticTerm * RT.floatCast(UnityEngine.Mathf.Pow(RT.floatCast(t), RT.floatCast(LongTwoFourth)))
+ cubicTerm * RT.floatCast(UnityEngine.Mathf.Pow(RT.floatCast(t), RT.floatCast(LongThreeThird)));
}
/// <summary>
/// Each InteropMultiplyN calls op_Multiply on the Vector3 type with a point and a float through its
/// own cached call site; the first argument passes the type on which the operator is looked up.
/// </summary>
public static object InteropMultiply0(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler0> site = MultiplySites.MultiplySite0;
    CallSite<MultiplyHandler0> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply1(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler1> site = MultiplySites.MultiplySite1;
    CallSite<MultiplyHandler1> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply2(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler2> site =
    MultiplySites.MultiplySite2;
    CallSite<MultiplyHandler2> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply3(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler3> site =
    MultiplySites.MultiplySite3;
    CallSite<MultiplyHandler3> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply4(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler4> site =
    MultiplySites.MultiplySite4;
    CallSite<MultiplyHandler4> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply5(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler5> site =
    MultiplySites.MultiplySite5;
    CallSite<MultiplyHandler5> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply6(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler6> site =
    MultiplySites.MultiplySite6;
    CallSite<MultiplyHandler6> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply7(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler7> site =
    MultiplySites.MultiplySite7;
    CallSite<MultiplyHandler7> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}
public static object InteropMultiply8(object n, object __temp_1, float __temp_2) {
    CallSite<MultiplyHandler8> site =
    MultiplySites.MultiplySite8;
    CallSite<MultiplyHandler8> callSite =
    site;
    return site.Target.Invoke(callSite, n, __temp_1, __temp_2);
}

    public override object invoke(object t, object p0, object p1, object p2, object p3){
return invokeStatic(t, p0, p1, p2, p3);
            }

/// <summary>
/// Splits t into a segment index and a fraction, then calls the five-argument form through the var.
/// For example, t=2.25 gives index 2 and fraction 0.25, so the curve is evaluated between ps[3] and
/// ps[4], with ps[2] and ps[5] as the outer points.
/// </summary>
public static object invokeStatic(object t, object ps){
// For t at or above zero, the int cast gives the whole part, so ps must have at least index+4
// entries for the nth calls that follow.
int index = RT.intCast(t);
            object fraction = Numbers.minus(t, (long)index);
            // The call goes through the var's current root, so rebinding hard.math/spline also
            // changes what this form does.
            return ((IFn)SplineVar.getRawRoot()).invoke(fraction, RT.nth(ps, index), RT.nth(
ps, RT.intCast(Numbers.add((long)index, 1L))), RT.nth(ps, RT.intCast(Numbers.add((long)index, 2L))), RT.nth(ps, RT.intCast(Numbers.add((long)index, 3L))));
}

    public override object invoke(object t, object ps){
return invokeStatic(t, ps);
            }

/// <summary>
/// Only the two-argument and five-argument forms exist; any other arity reports false.
/// </summary>
public override bool HasArity(int arity) {
switch (arity)
{
case 5:
    return true;
case 2:
    return true;
}
return false;
}
}

/// <summary>
/// Holds nine separate dynamic call sites for op_Multiply with three arguments, one for each
/// InteropMultiplyN in SplineFunction, so each multiply keeps its own binding cache.
/// </summary>
public class MultiplySites {
    public static CallSite<MultiplyHandler0> MultiplySite0;
    public static CallSite<MultiplyHandler1> MultiplySite1;
    public static CallSite<MultiplyHandler2> MultiplySite2;
    public static CallSite<MultiplyHandler3> MultiplySite3;
    public static CallSite<MultiplyHandler4> MultiplySite4;
    public static CallSite<MultiplyHandler5> MultiplySite5;
    public static CallSite<MultiplyHandler6> MultiplySite6;
    public static CallSite<MultiplyHandler7> MultiplySite7;
    public static CallSite<MultiplyHandler8> MultiplySite8;
    /// <summary>
    /// All nine sites are built as soon as the class is first used, so each field is set before any
    /// InteropMultiplyN reads it.
    /// </summary>
    static MultiplySites() {
        MultiplySite0_setter();
        MultiplySite1_setter();
        MultiplySite2_setter();
        MultiplySite3_setter();
        MultiplySite4_setter();
        MultiplySite5_setter();
        MultiplySite6_setter();
        MultiplySite7_setter();
        MultiplySite8_setter();
    }
    public static CallSite<MultiplyHandler0> MultiplySite0_setter() {
        return MultiplySite0 = CallSite<MultiplyHandler0>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler1> MultiplySite1_setter() {
        return MultiplySite1 = CallSite<MultiplyHandler1>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler2> MultiplySite2_setter() {
        return MultiplySite2 = CallSite<MultiplyHandler2>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler3> MultiplySite3_setter() {
        return MultiplySite3 = CallSite<MultiplyHandler3>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler4> MultiplySite4_setter() {
        return MultiplySite4 = CallSite<MultiplyHandler4>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler5> MultiplySite5_setter() {
        return MultiplySite5 = CallSite<MultiplyHandler5>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler6> MultiplySite6_setter() {
        return MultiplySite6 = CallSite<MultiplyHandler6>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler7> MultiplySite7_setter() {
        return MultiplySite7 = CallSite<MultiplyHandler7>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
    public static CallSite<MultiplyHandler8> MultiplySite8_setter() {
        return MultiplySite8 = CallSite<MultiplyHandler8>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "op_Multiply", 3, true));
    }
}

/// <summary>
/// Every handler has the same shape: the call site, the type or object to search, the first
/// operand, and a float scale factor.
/// </summary>
public delegate object MultiplyHandler0(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler1(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler2(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler3(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler4(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler5(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler6(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler7(CallSite p0, object p1, object p2, float p3);
public delegate object MultiplyHandler8(CallSite p0, object p1, object p2, float p3);
