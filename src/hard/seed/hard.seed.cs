// Restores the missing hard.seed namespace (seeded random draws): the vars human.core calls.
using System;
using System.ComponentModel;
using clojure.lang;

/// <summary>
/// Switches into hard.seed, refers clojure.core and registers the lib. It then binds three vars:
/// seed! to reseed, srand to draw a number, and srand-nth to draw an item. All three share one
/// generator.
/// </summary>
[Description("{:clojure-namespace hard.seed}")]
public class HardSeedNamespace
{
  protected internal static Var InNsVar;
  protected internal static AFn HardSeedSymbol;
  protected internal static AFn ClojureCoreSymbol;
  protected internal static Keyword FileKeyword;
  protected internal static Keyword ArglistsKeyword;
  protected internal static Var SeedBangVar;
  protected internal static object SeedBangArglists;
  protected internal static Var SrandVar;
  protected internal static object SrandArglists;
  protected internal static Var SrandNthVar;
  protected internal static object SrandNthArglists;

  static HardSeedNamespace()
  {
    try
    {
      // The push and the pop in finally bracket the constant setup.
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
    ((IFn)InNsVar.getRawRoot()).invoke(HardSeedSymbol);
    new ReferClojureCore().invoke();
    // The two symbols differ, so registration always runs.
    if (!Util.equals(HardSeedSymbol, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new RegisterLib(HardSeedSymbol));
    // setMeta replaces each var's metadata with :file and its arglists before the root is bound.
    Var seedBang = SeedBangVar;
    seedBang.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "hard/seed.clj", ArglistsKeyword, SeedBangArglists));
    seedBang.bindRoot(new SeedBang());
    Var srand = SrandVar;
    srand.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "hard/seed.clj", ArglistsKeyword, SrandArglists));
    srand.bindRoot(new SeededRand());
    Var srandNth = SrandNthVar;
    srandNth.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "hard/seed.clj", ArglistsKeyword, SrandNthArglists));
    srandNth.bindRoot(new SeededRandNth());
  }

  private static void __static_ctor_helper_constants()
  {
    InNsVar = RT.var("clojure.core", "in-ns");
    HardSeedSymbol = Symbol.intern(null, "hard.seed");
    ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    FileKeyword = RT.keyword(null, "file");
    ArglistsKeyword = RT.keyword(null, "arglists");
    SeedBangVar = RT.var("hard.seed", "seed!");
    SeedBangArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "n")) });
    SrandVar = RT.var("hard.seed", "srand");
    // Two arities, [] and [n], matching the two invoke overloads of SeededRand.
    SrandArglists = PersistentList.create(new object[] { RT.vector(), RT.vector(Symbol.intern(null, "n")) });
    SrandNthVar = RT.var("hard.seed", "srand-nth");
    SrandNthArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "col")) });
  }
}

/// <summary>
/// (seed! n): a fresh generator seeded with n, so the same n gives the same draws after it.
/// </summary>
[Serializable]
public class SeedBang : AFunction
{
  /// <summary>
  /// Static and shared by srand and srand-nth. It starts unseeded, so draws before seed! differ
  /// from run to run.
  /// </summary>
  public static Random Generator = new Random();

  public override object invoke(object n)
  {
    // seed! replaces the generator rather than reseeding it. n must fit in an int, since intCast
    // rejects larger values. Calling (seed! 7) twice gives the same sequence of draws after each
    // call.
    Generator = new Random(RT.intCast(n));
    return null;
  }

  public override bool HasArity(int arity)
  {
    return arity == 1;
  }
}

/// <summary>
/// (srand) draws in [0, 1); (srand n) in [0, n).
/// </summary>
[Serializable]
public class SeededRand : AFunction
{
  public override object invoke()
  {
    // NextDouble gives a double from 0 inclusive up to 1 exclusive.
    return SeedBang.Generator.NextDouble();
  }

  public override object invoke(object n)
  {
    // n is multiplied by one draw, and the result is a double. For example, (srand 10) with a draw
    // of 0.25 gives 2.5.
    return Numbers.multiply(n, SeedBang.Generator.NextDouble());
  }

  public override bool HasArity(int arity)
  {
    return arity == 0 || arity == 1;
  }
}

/// <summary>
/// (srand-nth col): (nth col (int (srand (count col)))).
/// </summary>
[Serializable]
public class SeededRandNth : AFunction
{
  /// <summary>
  /// The srand var is looked up once; its root is read again on each call.
  /// </summary>
  protected internal static Var SrandVar;

  static SeededRandNth()
  {
    SrandVar = RT.var("hard.seed", "srand");
  }

  public override object invoke(object col)
  {
    // Reads srand through the var's root, so a new root for srand changes these draws. With four
    // items, (srand 4) might give 3.2, which intCast truncates to 3, picking the fourth item. The
    // index stays from 0 to count minus 1, so col must be non-empty.
    return RT.nth(col, RT.intCast(((IFn)SrandVar.getRawRoot()).invoke((long)RT.count(col))));
  }

  public override bool HasArity(int arity)
  {
    return arity == 1;
  }
}
