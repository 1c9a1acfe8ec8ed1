// Restores the missing game.data namespace: the seed and skin-color atoms human.core/make-head uses.
using System;
using System.ComponentModel;
using clojure.lang;

/// <summary>
/// Binds the roots of game.data/seed and game.data/skin-color to fresh atoms starting at 0 and nil.
/// Running Initialize again replaces both atoms, which resets their state.
/// </summary>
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
      // PushNS and the pop in finally bracket the constant setup, so the thread binding is removed
      // even when a lookup throws.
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
    new ReferClojureCore().invoke();
    // The two symbols differ, so this branch always runs and game.data is registered.
    if (!Util.equals(GameDataSymbol, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new RegisterLib(GameDataSymbol));
    Var seed = SeedVar;
    // setMeta replaces the var's whole metadata map, so the var carries only :file.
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
    // Stored as a long so the seed atom starts with a Clojure integer 0 rather than an int.
    SeedValue = 0L;
  }
}
