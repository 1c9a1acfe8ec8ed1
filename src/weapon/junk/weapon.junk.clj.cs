/*
 * Sets up the weapon.junk namespace when it loads and defines two Unity components, Seer and
 * Watcher, each with a positional factory function. The static constructor fills the shared static
 * fields first; Initialize then switches into weapon.junk, loads clojure.core, hard.core and
 * pelvatra.core, adds the namespace to *loaded-libs* inside a transaction, and binds DATA to an
 * atom holding an empty map. If Seer or Watcher does not yet resolve to a type, Initialize imports
 * it and binds ->Seer or ->Watcher to its factory. Each component's static constructor requires
 * weapon.junk, so touching either type first also loads the namespace.
 */
using System;
using System.Collections;
using clojure.lang;

[System.ComponentModel.Description("{:clojure-namespace weapon.junk}")]
public class WeaponJunkInit {

   protected internal static Var InNsVar;
   protected internal static AFn JunkNsSymbol;
   protected internal static AFn CoreNsSymbol;
   protected internal static Var DataVar;
   protected internal static Keyword FileKeyword;
   protected internal static Keyword ColumnKeyword;
   protected internal static object ColumnOne;
   protected internal static Keyword LineKeyword;
   protected internal static object LineSeven;
   protected internal static Var AtomVar;
   protected internal static Var InstanceOfVar;
   protected internal static object MonoTypeClass;
   protected internal static Var ResolveVar;
   protected internal static AFn SeerSymbol;
   protected internal static Var SeerCtorVar;
   protected internal static object SeerLineOne;
   protected internal static object SeerLineNine;
   protected internal static Keyword ArglistsKeyword;
   protected internal static object SeerArglists;
   protected internal static Keyword DocKeyword;
   protected internal static object SeerType;
   protected internal static AFn WatcherSymbol;
   protected internal static Var WatcherCtorVar;
   protected internal static object WatcherLineOne;
   protected internal static object WatcherLineFifteen;
   protected internal static object WatcherArglists;
   protected internal static object WatcherType;

   /// <summary>
   /// PushNS binds the current namespace for this thread, so the namespace lookups in
   /// InitializeConstants cannot change the caller's namespace. The finally pops that binding even
   /// if a lookup throws.
   /// </summary>
   static WeaponJunkInit() {
    try {
    Compiler.PushNS();
    InitializeConstants();
   } finally { Var.popThreadBindings(); }
 }

   /// <summary>
   /// Requires the static fields to be set, which the static constructor guarantees before this
   /// method first runs.
   /// </summary>
   public static void Initialize() {
       ((IFn)InNsVar.getRawRoot()).invoke(JunkNsSymbol);
       ((IFn)new CoreLibsLoader()).invoke();
       // Registration is skipped only when the namespace being loaded is clojure.core itself.
       // weapon.junk differs, so here the registrar runs.
       if (!((Symbol)JunkNsSymbol).Equals(CoreNsSymbol)) {
            // The registrar calls commute, which only works inside a transaction, so it is run
            // through runInTransaction rather than invoked directly.
            LockingTransaction.runInTransaction(new LoadedLibsRegistrar());
       }
       {Var _v_ = DataVar;
            _v_.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[]{ FileKeyword, "weapon/junk.clj", ColumnKeyword, ColumnOne, LineKeyword, LineSeven }));
            // The root becomes a fresh atom over an empty map, so each run of Initialize replaces
            // any earlier DATA contents.
            _v_.bindRoot(((IFn)AtomVar.getRawRoot()).invoke(PersistentArrayMap.EMPTY)); };
       // resolve yields the Type once Seer has been imported, and the test then fails. A second
       // load therefore keeps the existing import and ->Seer binding.
       if (!(((IFn)ResolveVar.getRawRoot()).invoke(SeerSymbol) is System.MonoType)) {
            Compiler.CurrentNamespace.importClass(RT.classForName("weapon.junk.Seer"));
            Var _v_ = SeerCtorVar;
            _v_.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[]{ FileKeyword, "weapon/junk.clj", ColumnKeyword, SeerLineOne, LineKeyword, SeerLineNine, ArglistsKeyword, SeerArglists, DocKeyword, "Positional factory function for class weapon.junk.Seer." }));
            _v_.bindRoot(new SeerFactory());
       }
       if (!(((IFn)ResolveVar.getRawRoot()).invoke(WatcherSymbol) is System.MonoType)) {
            Compiler.CurrentNamespace.importClass(RT.classForName("weapon.junk.Watcher"));
            Var _v_ = WatcherCtorVar;
            _v_.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[]{ FileKeyword, "weapon/junk.clj", ColumnKeyword, WatcherLineOne, LineKeyword, WatcherLineFifteen, ArglistsKeyword, WatcherArglists, DocKeyword, "Positional factory function for class weapon.junk.Watcher." }));
            _v_.bindRoot(new WatcherFactory());
       }
   }

   /// <summary>
   /// Interns every symbol, keyword and var that Initialize uses, so Initialize itself does no name
   /// lookups.
   /// </summary>
   private static void InitializeConstants() {
    InNsVar = RT.var("clojure.core", "in-ns");
    JunkNsSymbol = Symbol.intern((string)null, "weapon.junk");
    CoreNsSymbol = Symbol.intern((string)null, "clojure.core");
    DataVar = RT.var("weapon.junk", "DATA");
    FileKeyword = RT.keyword((string)null, "file");
    ColumnKeyword = RT.keyword((string)null, "column");
    ColumnOne = ((System.Object)(int)1);
    LineKeyword = RT.keyword((string)null, "line");
    LineSeven = ((System.Object)(int)7);
    AtomVar = RT.var("clojure.core", "atom");
    InstanceOfVar = RT.var("clojure.core", "instance?");
    MonoTypeClass = RT.classForName("System.MonoType");
    ResolveVar = RT.var("clojure.core", "resolve");
    SeerSymbol = Symbol.intern((string)null, "Seer");
    SeerCtorVar = RT.var("weapon.junk", "->Seer");
    SeerLineOne = ((System.Object)(int)1);
    SeerLineNine = ((System.Object)(int)9);
    ArglistsKeyword = RT.keyword((string)null, "arglists");
    // A list holding one vector, so the factory advertises a single two-argument form.
    SeerArglists = PersistentList.create((IList)new object[]{
        RT.vector(new object[]{ Symbol.intern((string)null, "target"), Symbol.intern((string)null, "fun") }) });
    DocKeyword = RT.keyword((string)null, "doc");
    SeerType = RT.classForName("weapon.junk.Seer");
    WatcherSymbol = Symbol.intern((string)null, "Watcher");
    WatcherCtorVar = RT.var("weapon.junk", "->Watcher");
    WatcherLineOne = ((System.Object)(int)1);
    WatcherLineFifteen = ((System.Object)(int)15);
    WatcherArglists = PersistentList.create((IList)new object[]{
        RT.vector(new object[]{ Symbol.intern((string)null, "target") }) });
    WatcherType = RT.classForName("weapon.junk.Watcher");
   }
}
[Serializable()]
public class CoreLibsLoader : clojure.lang.AFunction {

    protected internal static Var ReferVar;
    protected internal static AFn CoreSymbol;
    protected internal static Var UseVar;
    protected internal static AFn HardCoreVector;
    protected internal static AFn PelvatraCoreVector;

 static CoreLibsLoader()
 {
    ReferVar = RT.var("clojure.core", "refer");
    CoreSymbol = Symbol.intern((string)null, "clojure.core");
    UseVar = RT.var("clojure.core", "use");
    HardCoreVector = (AFn)RT.vector(new object[]{ Symbol.intern((string)null, "hard.core") });
    PelvatraCoreVector = (AFn)RT.vector(new object[]{ Symbol.intern((string)null, "pelvatra.core") });
 }

    public CoreLibsLoader(){

    }

    /// <summary>
    /// The empty binding frame pairs with the pop in finally, so the thread's binding stack is left
    /// balanced even when use throws.
    /// </summary>
    public override object invoke()
    {
        Var.pushThreadBindings((Associative)PersistentArrayMap.EMPTY);
        try {
            ((IFn)ReferVar.getRawRoot()).invoke(CoreSymbol);
            // hard.core and pelvatra.core are loaded in one use call, and that call's result
            // becomes the return value.
            return ((IFn)UseVar.getRawRoot()).invoke(HardCoreVector, PelvatraCoreVector);
        } finally {
            Var.popThreadBindings();
        }
    }
    /// <summary>
    /// Only a zero-argument call is valid, so HasArity(0) is true and HasArity(1) is false.
    /// </summary>
    public override bool HasArity(int arity){
        if (0 == arity)return true;
        return false;
    }
}
[Serializable()]
public class LoadedLibsRegistrar : clojure.lang.AFunction {

    protected internal static Var CommuteVar;
    protected internal static Var LoadedLibsDerefVar;
    protected internal static Var LoadedLibsVar;
    protected internal static Var ConjVar;
    protected internal static AFn JunkSymbol;

 static LoadedLibsRegistrar()
 {
    CommuteVar = RT.var("clojure.core", "commute");
    LoadedLibsDerefVar = RT.var("clojure.core", "deref");
    LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
    ConjVar = RT.var("clojure.core", "conj");
    JunkSymbol = Symbol.intern((string)null, "weapon.junk");
 }

    public LoadedLibsRegistrar(){

    }

    public override object invoke()
    {
        // deref of *loaded-libs* gives the ref it holds, and commute conj adds weapon.junk to that
        // set. Adding the symbol again leaves the set unchanged.
        return ((IFn)CommuteVar.getRawRoot()).invoke(
            ((IFn)LoadedLibsDerefVar.getRawRoot()).invoke(LoadedLibsVar),
            ConjVar.getRawRoot(),
            JunkSymbol);
    }
    public override bool HasArity(int arity){
        if (0 == arity)return true;
        return false;
    }
}
namespace weapon.junk {
 
    [Serializable()]
    public partial class Seer :
                UnityEngine.MonoBehaviour, pelvatra.messages.IUpdate, clojure.lang.IType{

   /// <summary>
   /// These fields are shared by every Seer and are filled once, in the static constructor.
   /// </summary>
   protected internal static clojure.lang.Keyword MedianKeyword;
   protected internal static clojure.lang.Var DerefVar;
   protected internal static clojure.lang.Var SeerDataVar;
   protected internal static clojure.lang.Var LerpLookVar;
   protected internal static clojure.lang.Var GoVar;
   /// <summary>
   /// The same lookup site is stored both as the site and as its thunk, for reading :median from
   /// maps or records.
   /// </summary>
   protected internal static clojure.lang.KeywordLookupSite MedianLookupSite;
   protected internal static clojure.lang.ILookupThunk MedianLookupThunk;
/// <summary>
/// Public so Unity can serialize and inspect them; target is a value-type position and fun is
/// untyped.
/// </summary>
public UnityEngine.Vector3 target; public object fun;

        /// <summary>
        /// Requiring weapon.junk here means DATA and the hard.core vars exist before the fields
        /// below resolve them.
        /// </summary>
        static Seer()
        {
            ((IFn)(RT.var("clojure.core", "require").getRawRoot()))
    .invoke(Symbol.intern((string)null, "weapon.junk"));
            MedianKeyword = RT.keyword((string)null, "median");
            DerefVar = RT.var("clojure.core", "deref");
            SeerDataVar = RT.var("weapon.junk", "DATA");
            LerpLookVar = RT.var("hard.core", "lerp-look!");
            GoVar = RT.var("hard.core", "->go");
            MedianLookupThunk = (MedianLookupSite = new clojure.lang.KeywordLookupSite(RT.keyword((string)null, "median")));
        }
    public Seer(UnityEngine.Vector3 target,object fun){
this.target=target;

this.fun=fun;
    }
    /// <summary>
    /// Lists the fields in constructor order as symbols: target is tagged Vector3, and both fields
    /// are marked unsynchronized-mutable.
    /// </summary>
    public static clojure.lang.IPersistentVector getBasis(){
        return RT.vector(new Object[]{((IObj)(Symbol.intern((string)null, "target"))).withMeta((IPersistentMap)RT.map(new object[]{ RT.keyword(null, "unsynchronized-mutable"), true, RT.keyword(null, "tag"), Symbol.intern((string)null, "UnityEngine.Vector3") })), ((IObj)(Symbol.intern((string)null, "fun"))).withMeta((IPersistentMap)RT.map(new object[]{ RT.keyword(null, "unsynchronized-mutable"), true }))});
    }

    public virtual bool HasArity(int arity){
        return false;
    }}
}
[Serializable()]
public class SeerFactory : clojure.lang.AFunction {

 static SeerFactory()
 {
 }
    
    public SeerFactory(){

    }

    /// <summary>
    /// Arguments map in order, so (-&gt;Seer pos f) sets target to pos and fun to f.
    /// </summary>
    public override object invoke(object target,object fun)
    {

        // Unboxing target needs a boxed Vector3: null throws NullReferenceException and any other
        // type throws InvalidCastException.
        return new weapon.junk.Seer((UnityEngine.Vector3)target,(object)fun);
    }
    /// <summary>
    /// Accepts exactly two arguments, matching the arglists recorded on -&gt;Seer.
    /// </summary>
    public override bool HasArity(int arity){
        if (2 == arity)return true;
        return false;
    }
}
namespace weapon.junk {
 
    [Serializable()]
    public partial class Watcher :
                UnityEngine.MonoBehaviour, pelvatra.messages.IUpdate, clojure.lang.IType{

   protected internal static clojure.lang.Var WatcherLerpLookVar;
   protected internal static clojure.lang.Var WatcherGoVar;
/// <summary>
/// A reference to another object's Transform, unlike Seer's copied Vector3 position.
/// </summary>
public UnityEngine.Transform target;

        /// <summary>
        /// As in Seer, requiring the namespace first makes the hard.core vars resolvable.
        /// </summary>
        static Watcher()
        {
            ((IFn)(RT.var("clojure.core", "require").getRawRoot()))
    .invoke(Symbol.intern((string)null, "weapon.junk"));
            WatcherLerpLookVar = RT.var("hard.core", "lerp-look!");
            WatcherGoVar = RT.var("hard.core", "->go");
        }
    /// <summary>
    /// The cast lets null through but throws InvalidCastException for any object that is not a
    /// Transform.
    /// </summary>
    public Watcher(object target){
this.target=(UnityEngine.Transform)target;
    }
    public static clojure.lang.IPersistentVector getBasis(){
        return RT.vector(new Object[]{((IObj)(Symbol.intern((string)null, "target"))).withMeta((IPersistentMap)RT.map(new object[]{ RT.keyword(null, "unsynchronized-mutable"), true, RT.keyword(null, "tag"), Symbol.intern((string)null, "UnityEngine.Transform") }))});
    }

    public virtual bool HasArity(int arity){
        return false;
    }}
}
[Serializable()]
public class WatcherFactory : clojure.lang.AFunction {

 static WatcherFactory()
 {
 }
    
    public WatcherFactory(){

    }

    /// <summary>
    /// (-&gt;Watcher t) passes t straight to the constructor, so the cast rules there apply.
    /// </summary>
    public override object invoke(object target)
    {

        return new weapon.junk.Watcher(target);
    }
    /// <summary>
    /// Accepts exactly one argument, so HasArity(1) is true and HasArity(2) is false.
    /// </summary>
    public override bool HasArity(int arity){
        if (1 == arity)return true;
        return false;
    }
}
