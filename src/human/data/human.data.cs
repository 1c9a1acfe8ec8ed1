// Restores the missing human.data namespace: DB, the colour tables human.core/make-dna draws from.
using System;
using System.ComponentModel;
using clojure.lang;
using UnityEngine;

[Description("{:clojure-namespace human.data}")]
public class HumanDataNamespace
{
  protected internal static Var InNsVar;
  protected internal static AFn HumanDataSymbol;
  protected internal static AFn ClojureCoreSymbol;
  protected internal static Keyword FileKeyword;
  protected internal static Var DbVar;
  protected internal static Var AtomVar;
  protected internal static Keyword SkinTonesKeyword;
  protected internal static Keyword HairColorsKeyword;

  /// <summary>
  /// Compiler.PushNS pushes a thread binding before the constants are resolved, and the finally
  /// pops it again, so the binding never outlives the static constructor even if a var or keyword
  /// lookup throws.
  /// </summary>
  static HumanDataNamespace()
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
  /// Order matters: in-ns makes human.data current, clojure.core is referred, and the lib is
  /// registered unless the namespace equals clojure.core (false for these two symbols); only then
  /// is DB given its metadata and root.
  /// </summary>
  public static void Initialize()
  {
    ((IFn)InNsVar.getRawRoot()).invoke(HumanDataSymbol);
    new ReferClojureCore().invoke();
    if (!Util.equals(HumanDataSymbol, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new RegisterLib(HumanDataSymbol));
    Var db = DbVar;
    // setMeta replaces the var's whole metadata map, leaving only :file.
    db.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "human/data.clj"));
    // DB's root is an atom over a map with :skin-tones and :hair-colors, each a vector of four
    // Unity Colors built from RGB components in 0..1 (alpha 1 by this constructor); as an atom it
    // is read with deref and replaced with swap!, and each Initialize call binds a fresh one.
    db.bindRoot(((IFn)AtomVar.getRawRoot()).invoke(RT.mapUniqueKeys(
      SkinTonesKeyword, RT.vector(new Color(0.96f, 0.80f, 0.69f), new Color(0.87f, 0.67f, 0.53f), new Color(0.68f, 0.48f, 0.34f), new Color(0.45f, 0.30f, 0.20f)),
      HairColorsKeyword, RT.vector(new Color(0.10f, 0.08f, 0.06f), new Color(0.45f, 0.30f, 0.15f), new Color(0.85f, 0.70f, 0.40f), new Color(0.60f, 0.20f, 0.10f)))));
  }

  private static void __static_ctor_helper_constants()
  {
    InNsVar = RT.var("clojure.core", "in-ns");
    HumanDataSymbol = Symbol.intern(null, "human.data");
    ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    FileKeyword = RT.keyword(null, "file");
    DbVar = RT.var("human.data", "DB");
    AtomVar = RT.var("clojure.core", "atom");
    SkinTonesKeyword = RT.keyword(null, "skin-tones");
    HairColorsKeyword = RT.keyword(null, "hair-colors");
  }
}
