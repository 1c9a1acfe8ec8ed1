// Stands in for the missing game.data namespace: the seed and skin-color atoms human.core/make-head uses.
using System;
using System.ComponentModel;
using clojure.lang;

[Description("{:clojure-namespace game.data}")]
public class GameDataNamespace
{
  protected internal static Var InNsVar;
  protected internal static AFn GameDataSymbol;
  protected internal static AFn ClojureCoreSymbol;
  protected internal static Keyword FileKeyword;
  protected internal static Var SeedVar;
  protected internal static Var SkinColorVar;
  protected internal static Var AtomVar;
  protected internal static object SeedValue;

  static GameDataNamespace()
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

  public static void Initialize()
  {
    ((IFn)InNsVar.getRawRoot()).invoke(GameDataSymbol);
    new GameDataRequirer().invoke();
    if (!Util.equals(GameDataSymbol, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new GameDataLoadedLib());
    Var seed = SeedVar;
    seed.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "game/data.clj"));
    seed.bindRoot(((IFn)AtomVar.getRawRoot()).invoke(SeedValue));
    Var skinColor = SkinColorVar;
    skinColor.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "game/data.clj"));
    skinColor.bindRoot(((IFn)AtomVar.getRawRoot()).invoke(null));
  }

  private static void __static_ctor_helper_constants()
  {
    InNsVar = RT.var("clojure.core", "in-ns");
    GameDataSymbol = Symbol.intern(null, "game.data");
    ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    FileKeyword = RT.keyword(null, "file");
    SeedVar = RT.var("game.data", "seed");
    SkinColorVar = RT.var("game.data", "skin-color");
    AtomVar = RT.var("clojure.core", "atom");
    SeedValue = 0L;
  }
}

[Serializable]
public class GameDataRequirer : AFunction
{
  protected internal static Var ReferVar;
  protected internal static AFn CoreSymbol;

  static GameDataRequirer()
  {
    ReferVar = RT.var("clojure.core", "refer");
    CoreSymbol = Symbol.intern(null, "clojure.core");
  }

  public override object invoke()
  {
    Var.pushThreadBindings(PersistentArrayMap.EMPTY);
    try
    {
      return ((IFn)ReferVar.getRawRoot()).invoke(CoreSymbol);
    }
    finally
    {
      Var.popThreadBindings();
    }
  }

  public override bool HasArity(int o)
  {
    return o == 0;
  }
}

[Serializable]
public class GameDataLoadedLib : AFunction
{
  protected internal static Var CommuteVar;
  protected internal static Var DerefVar;
  protected internal static Var LoadedLibsVar;
  protected internal static Var ConjVar;
  protected internal static AFn GameDataSymbol;

  static GameDataLoadedLib()
  {
    CommuteVar = RT.var("clojure.core", "commute");
    DerefVar = RT.var("clojure.core", "deref");
    LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
    ConjVar = RT.var("clojure.core", "conj");
    GameDataSymbol = Symbol.intern(null, "game.data");
  }

  public override object invoke()
  {
    return ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), GameDataSymbol);
  }

  public override bool HasArity(int o)
  {
    return o == 0;
  }
}
