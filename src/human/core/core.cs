/*
 * Sets up the human.core namespace for ClojureCLR. The static initializer interns the symbols,
 * keywords and vars the namespace needs, along with their source-position metadata. Initialize
 * then switches into the namespace, loads its dependencies and registers it as loaded. After that
 * it attaches metadata to each var and binds the var's root to a function object or a value. The
 * function classes below read other vars through getRawRoot on every call, so a later change to a
 * var's root changes their behaviour without rebuilding them.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using clojure.lang;
 
 
 
using ns = clojure.lang.Namespace;
using sym = clojure.lang.Symbol;
 
 
 
using clojure.clr.api;
using System.ComponentModel;
using clojure.lang.CljCompiler.Ast;
 
/// <summary>
/// The attribute text is a Clojure map naming the namespace this class loads.
/// </summary>
[DescriptionAttribute("{:clojure-namespace human.core}")]
public class HumanCore
{
  /// <summary>
  /// Var for clojure.core/in-ns, invoked first in Initialize to make human.core the current
  /// namespace.
  /// </summary>
  protected internal static Var InNsVar;
  /// <summary>
  /// Compared with ClojureCoreSymbol in Initialize to decide whether human.core is added to
  /// *loaded-libs*.
  /// </summary>
  protected internal static AFn HumanCoreSymbol;
  protected internal static AFn ClojureCoreSymbol;
  /// <summary>
  /// Each public var of human.core is interned in the static initializer, and its root is bound
  /// only when Initialize runs.
  /// </summary>
  protected internal static Var RigVar;
  protected internal static Keyword FileKeyword;
  protected internal static Keyword ColumnKeyword;
  /// <summary>
  /// Column and line where rig is defined in human/core.clj; each var below has its own pair, and
  /// every column is 1.
  /// </summary>
  protected internal static object ColumnValue;
  protected internal static Keyword LineKeyword;
  protected internal static object LineValue;
  protected internal static Keyword ArglistsKeyword;
  /// <summary>
  /// Argument-list metadata: a list holding one vector per arity, ([o]) for rig.
  /// </summary>
  protected internal static object ArglistsValue;
  protected internal static Var SkinnedVar;
  protected internal static object SkinnedColumn;
  protected internal static object SkinnedLine;
  protected internal static object SkinnedArglists;
  protected internal static Var ShapeCountVar;
  protected internal static object ShapeCountColumn;
  protected internal static object ShapeCountLine;
  protected internal static object ShapeCountArglists;
  protected internal static Var MakeDnaVar;
  protected internal static object MakeDnaColumn;
  protected internal static object MakeDnaLine;
  protected internal static object MakeDnaArglists;
  protected internal static Var RandBlendVar;
  protected internal static object RandBlendColumn;
  protected internal static object RandBlendLine;
  protected internal static object RandBlendArglists;
  protected internal static Var EmotionsVar;
  protected internal static object EmotionsColumn;
  protected internal static object EmotionsLine;
  /// <summary>
  /// The emotion names are interned here as symbols; EmotionsVector interns the same nine names
  /// again and holds equal symbols.
  /// </summary>
  protected internal static AFn Joy1Symbol;
  protected internal static AFn Joy2Symbol;
  protected internal static AFn Joy3Symbol;
  protected internal static AFn Fear1Symbol;
  protected internal static AFn Fear2Symbol;
  protected internal static AFn Sick1Symbol;
  protected internal static AFn Sick2Symbol;
  protected internal static AFn Sick3Symbol;
  protected internal static AFn Anger1Symbol;
  /// <summary>
  /// Nine-element vector bound directly as the root of emotions, not wrapped in a function.
  /// </summary>
  protected internal static AFn EmotionsVector;
  protected internal static Var MakeHeadVar;
  protected internal static object MakeHeadColumn;
  protected internal static object MakeHeadLine;
  protected internal static object MakeHeadArglists;
  /// <summary>
  /// Quoted form carrying source-span metadata; its shape is spelled out where it is built.
  /// </summary>
  protected internal static object MakeHeadBody;

  static HumanCore()
  {
    try
    {
      // PushNS pushes a thread binding of the current namespace; the finally pops it even if
      // building a constant throws, so the thread's binding stack stays balanced.
      Compiler.PushNS();
      __static_ctor_helper_constants();
    }
    finally
    {
      Var.popThreadBindings();
    }
  }
  /// <summary>
  /// Steps run in a fixed order: namespace switch, dependency loading, registration, then metadata
  /// and root for each var. The static initializer has already run, because touching any static
  /// member triggers it.
  /// </summary>
  public static void Initialize()
  {
    ((IFn)InNsVar.getRawRoot()).invoke(HumanCoreSymbol);
    // Runs after in-ns so that the refers and aliases it creates land in human.core.
    new CoreRequirer().invoke();
    object test = HumanCoreSymbol;
    // human.core never equals clojure.core, so registration always happens here; it runs inside an
    // STM transaction because commute throws outside one.
    if (!Util.equals(test, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new LoadedLibRegistrar());
    Var rigVar = RigVar;
    // Metadata is set before the root is bound, so file, line, column and arglists are already
    // attached once rig has a value.
    rigVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          ColumnValue,
          LineKeyword,
          LineValue,
          ArglistsKeyword,
          ArglistsValue
        )
      ))
    );
    // rig's root accepts one argument and returns null.
    rigVar.bindRoot(new RigPlaceholder());
    Var skinnedVar = SkinnedVar;
    skinnedVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          SkinnedColumn,
          LineKeyword,
          SkinnedLine,
          ArglistsKeyword,
          SkinnedArglists
        )
      ))
    );
    // ->skinned gets a SkinnedMeshRenderer from its argument; see ComponentGetter.
    skinnedVar.bindRoot(new ComponentGetter());
    Var shapeCountVar = ShapeCountVar;
    shapeCountVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          ShapeCountColumn,
          LineKeyword,
          ShapeCountLine,
          ArglistsKeyword,
          ShapeCountArglists
        )
      ))
    );
    // shape-count's root reads the blend-shape count of the argument's skinned mesh.
    shapeCountVar.bindRoot(new BlendShapeCounter());
    Var makeDnaVar = MakeDnaVar;
    makeDnaVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          MakeDnaColumn,
          LineKeyword,
          MakeDnaLine,
          ArglistsKeyword,
          MakeDnaArglists
        )
      ))
    );
    // make-dna's arglists are ([] [seed]), matching DnaMaker's two invoke overrides.
    makeDnaVar.bindRoot(new DnaMaker());
    Var randBlendVar = RandBlendVar;
    randBlendVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          RandBlendColumn,
          LineKeyword,
          RandBlendLine,
          ArglistsKeyword,
          RandBlendArglists
        )
      ))
    );
    // rand-blend's root is a ShapeCountRunner instance, with arglists ([mesh]).
    randBlendVar.bindRoot(new ShapeCountRunner());
    Var emotionsVar = EmotionsVar;
    // No :arglists entry is given here because emotions holds a plain vector, not a function.
    emotionsVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          EmotionsColumn,
          LineKeyword,
          EmotionsLine
        )
      ))
    );
    emotionsVar.bindRoot(EmotionsVector);
    Var makeHeadVar = MakeHeadVar;
    makeHeadVar.setMeta(
      ((IPersistentMap)(
        RT.mapUniqueKeys(
          FileKeyword,
          "human/core.clj",
          ColumnKeyword,
          MakeHeadColumn,
          LineKeyword,
          MakeHeadLine,
          ArglistsKeyword,
          MakeHeadArglists
        )
      ))
    );
    // make-head's arglists are ([seed] []).
    makeHeadVar.bindRoot(new HumanFactory());
  }
 
  private static void __static_ctor_helper_constants()
  {
    InNsVar = RT.var("clojure.core", "in-ns");
    HumanCoreSymbol = Symbol.intern(null, "human.core");
    ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    RigVar = RT.var("human.core", "rig");
    FileKeyword = RT.keyword(null, "file");
    ColumnKeyword = RT.keyword(null, "column");
    // Positions are stored as boxed ints because the metadata map holds object values.
    ColumnValue = 1;
    LineKeyword = RT.keyword(null, "line");
    LineValue = 14;
    ArglistsKeyword = RT.keyword(null, "arglists");
    // Builds the list ([o]); make-dna below gets ([] [seed]) for its two arities.
    ArglistsValue = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "o")) });
    SkinnedVar = RT.var("human.core", "->skinned");
    SkinnedColumn = 1;
    SkinnedLine = 19;
    SkinnedArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "o")) });
    ShapeCountVar = RT.var("human.core", "shape-count");
    ShapeCountColumn = 1;
    ShapeCountLine = 22;
    ShapeCountArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "o")) });
    MakeDnaVar = RT.var("human.core", "make-dna");
    MakeDnaColumn = 1;
    MakeDnaLine = 25;
    MakeDnaArglists = PersistentList.create(new object[] { RT.vector(), RT.vector(Symbol.intern(null, "seed")) });
    RandBlendVar = RT.var("human.core", "rand-blend");
    RandBlendColumn = 1;
    RandBlendLine = 34;
    RandBlendArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "mesh")) });
    EmotionsVar = RT.var("human.core", "emotions");
    EmotionsColumn = 1;
    EmotionsLine = 41;
    Joy1Symbol = Symbol.intern(null, "joy1");
    Joy2Symbol = Symbol.intern(null, "joy2");
    Joy3Symbol = Symbol.intern(null, "joy3");
    Fear1Symbol = Symbol.intern(null, "fear1");
    Fear2Symbol = Symbol.intern(null, "fear2");
    Sick1Symbol = Symbol.intern(null, "sick1");
    Sick2Symbol = Symbol.intern(null, "sick2");
    Sick3Symbol = Symbol.intern(null, "sick3");
    Anger1Symbol = Symbol.intern(null, "anger1");
    EmotionsVector = (AFn)RT.vector(
      Symbol.intern(null, "joy1"),
      Symbol.intern(null, "joy2"),
      Symbol.intern(null, "joy3"),
      Symbol.intern(null, "fear1"),
      Symbol.intern(null, "fear2"),
      Symbol.intern(null, "sick1"),
      Symbol.intern(null, "sick2"),
      Symbol.intern(null, "sick3"),
      Symbol.intern(null, "anger1")
    );
    MakeHeadVar = RT.var("human.core", "make-head");
    MakeHeadColumn = 1;
    MakeHeadLine = 43;
    MakeHeadArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "seed")), RT.vector() });
    // Builds, as data, (let [holder (GameObject. "heads")] (for [x (range 10) y (range 10)]
    // (parent! (position! (make-head) (v3 (* 0.5 x) (* 0.5 y) 0)) holder))). Read as code, the for
    // covers a 10-by-10 grid, 100 items, spaced 0.5 apart; for example, x=3 and y=4 give (v3 1.5
    // 2.0 0). Each Form call attaches that sub-form's start and end position.
    MakeHeadBody = Form(81, 2, 86, 15,
      Symbol.intern(null, "let"),
      RT.vector(
        Symbol.intern(null, "holder"),
        Form(81, 15, 81, 35, Symbol.intern(null, "GameObject."), "heads")
      ),
      Form(82, 3, 86, 14,
        Symbol.intern(null, "for"),
        RT.vector(
          Symbol.intern(null, "x"),
          Form(82, 11, 82, 20, Symbol.intern(null, "range"), 10L),
          Symbol.intern(null, "y"),
          Form(83, 11, 83, 20, Symbol.intern(null, "range"), 10L)
        ),
        Form(84, 5, 86, 13,
          Symbol.intern(null, "parent!"),
          Form(85, 7, 85, 57,
            Symbol.intern(null, "position!"),
            Form(85, 18, 85, 28, Symbol.intern(null, "make-head")),
            Form(85, 30, 85, 56,
              Symbol.intern(null, "v3"),
              Form(85, 34, 85, 42, Symbol.intern(null, "*"), 0.5, Symbol.intern(null, "x")),
              Form(85, 44, 85, 52, Symbol.intern(null, "*"), 0.5, Symbol.intern(null, "y")),
              0L
            )
          ),
          Symbol.intern(null, "holder")
        )
      )
    );
  }

  /// <summary>
  /// Wraps items in a persistent list and attaches :line, :column and a :source-span map of start
  /// and end positions. The start line and column appear in both places.
  /// </summary>
  private static object Form(int line, int column, int endLine, int endColumn, params object[] items)
  {
    return ((IObj)PersistentList.create(items)).withMeta(
      (IPersistentMap)RT.map(
        RT.keyword(null, "line"), line,
        RT.keyword(null, "column"), column,
        RT.keyword(null, "source-span"),
        RT.map(
          RT.keyword(null, "start-line"), line,
          RT.keyword(null, "start-column"), column,
          RT.keyword(null, "end-line"), endLine,
          RT.keyword(null, "end-column"), endColumn
        )
      )
    );
  }
}
 
 
/// <summary>
/// Zero-argument function that refers and loads human.core's dependencies into whatever namespace
/// is current when it runs.
/// </summary>
[Serializable]
public class CoreRequirer : AFunction
{
  protected internal static Var ReferVar;
  protected internal static AFn CoreSymbol;
  protected internal static Var UseVar;
  protected internal static AFn PelvatraCoreSymbol;
  protected internal static AFn PelvatraLinearSymbol;
  protected internal static AFn HardCoreSymbol;
  protected internal static AFn HardAnimationSymbol;
  protected internal static AFn HardPhysicsSymbol;
  protected internal static AFn HardSeedSymbol;
  protected internal static AFn HumanDataSymbol;
  protected internal static Var RequireVar;
  protected internal static AFn GameDataAlias;
  protected internal static AFn HardMeshSymbol;
 
  static CoreRequirer()
  {
    ReferVar = RT.var("clojure.core", "refer");
    CoreSymbol = Symbol.intern(null, "clojure.core");
    UseVar = RT.var("clojure.core", "use");
    PelvatraCoreSymbol = Symbol.intern(null, "pelvatra.core");
    PelvatraLinearSymbol = Symbol.intern(null, "pelvatra.linear");
    HardCoreSymbol = Symbol.intern(null, "hard.core");
    HardAnimationSymbol = Symbol.intern(null, "hard.animation");
    HardPhysicsSymbol = Symbol.intern(null, "hard.physics");
    HardSeedSymbol = Symbol.intern(null, "hard.seed");
    HumanDataSymbol = Symbol.intern(null, "human.data");
    RequireVar = RT.var("clojure.core", "require");
    // The vector [game.data :as data] makes require load game.data and alias it as data.
    GameDataAlias = (AFn)RT.vector(Symbol.intern(null, "game.data"), RT.keyword(null, "as"), Symbol.intern(null, "data"));
    HardMeshSymbol = Symbol.intern(null, "hard.mesh");
  }
 
  public CoreRequirer() : base()
  {
  }
  public override object invoke()
  {
    // An empty binding frame is pushed only so that the pop in the finally has a frame to match;
    // nothing is rebound.
    Var.pushThreadBindings(PersistentArrayMap.EMPTY);
    // clojure.core is referred first. Next, use loads the pelvatra, hard and human.data namespaces
    // and refers all their public vars. Last, require loads game.data under an alias and loads
    // hard.mesh without referring anything.
    try
    {
      ((IFn)ReferVar.getRawRoot()).invoke(CoreSymbol);
      ((IFn)UseVar.getRawRoot()).invoke(PelvatraCoreSymbol, PelvatraLinearSymbol, HardCoreSymbol, HardAnimationSymbol, HardPhysicsSymbol, HardSeedSymbol, HumanDataSymbol);
      ((IFn)RequireVar.getRawRoot()).invoke(GameDataAlias, HardMeshSymbol);
      return (null);
    }
    finally
    {
      Var.popThreadBindings();
    }
  }
 
  /// <summary>
  /// Only arity 0 is reported as supported, matching the single invoke override.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
 
 
/// <summary>
/// Zero-argument function that Initialize runs inside a transaction.
/// </summary>
[Serializable]
public class LoadedLibRegistrar : AFunction
{
  protected internal static Var CommuteVar;
  protected internal static Var DerefVar;
  protected internal static Var LoadedLibsVar;
  protected internal static Var ConjVar;
  protected internal static AFn HumanCoreSymbol;
 
  static LoadedLibRegistrar()
  {
    CommuteVar = RT.var("clojure.core", "commute");
    DerefVar = RT.var("clojure.core", "deref");
    LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
    ConjVar = RT.var("clojure.core", "conj");
    HumanCoreSymbol = Symbol.intern(null, "human.core");
  }
 
  public LoadedLibRegistrar() : base()
  {
  }
  public override object invoke()
  {
    // Derefs the var *loaded-libs* to get its ref, then commutes conj onto it, adding human.core
    // to the set. Adding a symbol that is already present leaves a set unchanged.
    return ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), HumanCoreSymbol);
  }
 
  public override bool HasArity(int arity)
  {
    if (arity != 0)
      return false;
    return true;
  }
}
 
 
/// <summary>
/// One-argument function that ignores its argument and returns null; any other arity is reported
/// unsupported.
/// </summary>
[Serializable]
public class RigPlaceholder : AFunction
{
 
  public override object invoke(object o)
  {
    return (null);
  }
 
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
 
 
/// <summary>
/// Fetches the SkinnedMeshRenderer component of whatever -&gt;go returns for the argument.
/// </summary>
[Serializable]
public class ComponentGetter : AFunction
{
  protected internal static Var CmptVar;
  protected internal static Var GoVar;
  protected internal static object SkinnedMeshRendererClass;
 
  static ComponentGetter()
  {
    CmptVar = RT.var("pelvatra.core", "cmpt");
    GoVar = RT.var("hard.core", "->go");
    SkinnedMeshRendererClass = RT.classForName("UnityEngine.SkinnedMeshRenderer");
  }
 
  public ComponentGetter() : base()
  {
  }
  /// <summary>
  /// The last class seen that does not implement IEntityComponent. It is static and public, so
  /// every instance and thread shares it.
  /// </summary>
  public static Type CachedClass;
  public override object invoke(object o)
  {
    // ->go is read from its var on each call and turns the argument into the object whose
    // component is fetched.
    object go = ((IFn)GoVar.getRawRoot()).invoke(o);
    // The interface check is skipped when the class matches the cache. Trace: the first call with
    // a plain GameObject differs from the cache, is not an IEntityComponent, and so caches
    // GameObject. Later GameObject calls go straight to cmpt. An IEntityComponent is never cached
    // and always uses its own cmpt method.
    if (Util.classOf(go) != CachedClass)
    {
      if (go is pelvatra.core.IEntityComponent)
        return ((pelvatra.core.IEntityComponent)go).cmpt(SkinnedMeshRendererClass);
      CachedClass = Util.classOf(go);
    }
    // Reached when the class matches the cache or has just been cached; the lookup goes through
    // pelvatra.core/cmpt with the SkinnedMeshRenderer type.
    return ((IFn)CmptVar.getRawRoot()).invoke(go, SkinnedMeshRendererClass);
  }
 
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
 
 
/// <summary>
/// Counts the blend shapes on the shared mesh of the argument's skinned renderer.
/// </summary>
[Serializable]
public class BlendShapeCounter : AFunction
{
  protected internal static Var SkinnedVar;
 
  static BlendShapeCounter()
  {
    SkinnedVar = RT.var("human.core", "->skinned");
  }
 
  public BlendShapeCounter() : base()
  {
  }
  public override object invoke(object o)
  {
    // The chain is ->skinned on the argument, then its sharedMesh, then that mesh's
    // blendShapeCount. Reading ->skinned through its var picks up any change to that var's root.
    return (BlendShapeCountOf(SharedMeshOf(((IFn)SkinnedVar.getRawRoot()).invoke(o))));
  }
 
  public static object BlendShapeCountOf(object o)
  {
    return (ShapeCountCallSites.BlendShapeCountSite.Target(
      ShapeCountCallSites.BlendShapeCountSite,
      o
    ));
  }
 
  public static object SharedMeshOf(object o)
  {
    return (ShapeCountCallSites.SharedMeshSite.Target(
      ShapeCountCallSites.SharedMeshSite,
      o
    ));
  }
 
  public override bool HasArity(int arity)
  {
    if (arity != 1)
      return false;
    return true;
  }
}
 
/// <summary>
/// Dynamic call sites that read a zero-argument member by name at run time, so the receiver's type
/// need not be known here. As DLR call sites, they cache the binding for each type they have
/// already seen.
/// </summary>
public class ShapeCountCallSites
{
  public static CallSite<Func<CallSite, object, object>> BlendShapeCountSite = CallSite<Func<CallSite, object, object>>.Create(
    clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(
      clojure.lang.Runtime.ClojureContext.Default,
      "blendShapeCount",
      false
    )
  );
  public static CallSite<Func<CallSite, object, object>> SharedMeshSite = CallSite<Func<CallSite, object, object>>.Create(
    clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(
      clojure.lang.Runtime.ClojureContext.Default,
      "sharedMesh",
      false
    )
  );
}
 
 
 
/// <summary>
/// Builds a DNA map with :skin-color, :hair-color and :hair, either from a given seed or from a
/// random one.
/// </summary>
[Serializable]
public class DnaMaker : AFunction
{
  protected internal static Var MakeDnaVar;
  protected internal static Var RandIntVar;
  /// <summary>
  /// Exclusive upper bound for rand-int in the zero-arity invoke, so the seeds it picks fall in
  /// 0..99999.
  /// </summary>
  protected internal static object SeedLimit;
  protected internal static Var SeedBangVar;
  protected internal static Keyword SkinColorKeyword;
  protected internal static Var SrandNthVar;
  protected internal static Var VecVar;
  protected internal static Keyword SkinTonesKeyword;
  protected internal static Var DerefVar;
  protected internal static Var DbVar;
  protected internal static Keyword HairColorKeyword;
  protected internal static Keyword HairColorsKeyword;
  protected internal static Keyword HairKeyword;
  protected internal static Keyword HairPlainKeyword;
  protected internal static Keyword HairBangsKeyword;
  protected internal static AFn HairVector;
  /// <summary>
  /// Keyword lookup sites paired with their current thunks; each thunk starts as the site itself
  /// and is replaced once a map type has been seen.
  /// </summary>
  protected internal static KeywordLookupSite SkinTonesSite = new KeywordLookupSite(RT.keyword(null, "skin-tones"));
  protected internal static ILookupThunk SkinTonesThunk;
  protected internal static KeywordLookupSite HairColorsSite = new KeywordLookupSite(RT.keyword(null, "hair-colors"));
  protected internal static ILookupThunk HairColorsThunk;
 
  static DnaMaker()
  {
    MakeDnaVar = RT.var("human.core", "make-dna");
    RandIntVar = RT.var("clojure.core", "rand-int");
    SeedLimit = 100000L;
    SeedBangVar = RT.var("hard.seed", "seed!");
    SkinColorKeyword = RT.keyword(null, "skin-color");
    SrandNthVar = RT.var("hard.seed", "srand-nth");
    VecVar = RT.var("clojure.core", "vec");
    SkinTonesKeyword = RT.keyword(null, "skin-tones");
    DerefVar = RT.var("clojure.core", "deref");
    DbVar = RT.var("human.data", "DB");
    HairColorKeyword = RT.keyword(null, "hair-color");
    HairColorsKeyword = RT.keyword(null, "hair-colors");
    HairKeyword = RT.keyword(null, "hair");
    HairPlainKeyword = RT.keyword("humans", "hair-plain");
    HairBangsKeyword = RT.keyword("humans", "hair-bangs");
    HairVector = (AFn)RT.vector(RT.keyword("humans", "hair-plain"), RT.keyword("humans", "hair-bangs"));
    SkinTonesThunk = SkinTonesSite;
    HairColorsThunk = HairColorsSite;
  }
 
  public DnaMaker() : base()
  {
  }
  public override object invoke(object seed)
  {
    ((IFn)SeedBangVar.getRawRoot()).invoke(seed);
    return (RT.mapUniqueKeys(SkinColorKeyword, ((IFn)SrandNthVar.getRawRoot()).invoke(((IFn)VecVar.getRawRoot()).invoke(LookupSkinTones(((IFn)DerefVar.getRawRoot()).invoke(DbVar.getRawRoot())))), HairColorKeyword, ((IFn)SrandNthVar.getRawRoot()).invoke(((IFn)VecVar.getRawRoot()).invoke(LookupHairColors(((IFn)DerefVar.getRawRoot()).invoke(DbVar.getRawRoot())))), HairKeyword, ((IFn)SrandNthVar.getRawRoot()).invoke(HairVector)));
  }
 
  /// <summary>
  /// Chooses a seed with rand-int and calls make-dna through its var, so the call reaches the
  /// one-arity body through the var's current root.
  /// </summary>
  public override object invoke()
  {
    return ((IFn)MakeDnaVar.getRawRoot()).invoke(((IFn)RandIntVar.getRawRoot()).invoke(SeedLimit));
  }

  /// <summary>
  /// The thunk returns itself when it cannot handle db. In that case fault builds a thunk for db's
  /// type and stores it in the static field for later calls, and the lookup is retried. Otherwise
  /// the value under :skin-tones comes back directly.
  /// </summary>
  private static object LookupSkinTones(object db)
  {
    object tones = SkinTonesThunk.get(db);
    if (tones == SkinTonesThunk)
      tones = (SkinTonesThunk = ((ILookupSite)SkinTonesSite).fault(db)).get(db);
    return tones;
  }

  /// <summary>
  /// Same pattern as LookupSkinTones, applied to :hair-colors.
  /// </summary>
  private static object LookupHairColors(object db)
  {
    object colors = HairColorsThunk.get(db);
    if (colors == HairColorsThunk)
      colors = (HairColorsThunk = ((ILookupSite)HairColorsSite).fault(db)).get(db);
    return colors;
  }
 
  /// <summary>
  /// Arities 0 and 1 match the two invoke overrides; every other arity is reported unsupported.
  /// </summary>
  public override bool HasArity(int arity)
  {
    switch(arity)
    {
    case 1:
      return true;
    case 0:
      return true;
    default:
      return false;
    }
  }
}
