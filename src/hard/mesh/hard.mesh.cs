// Restores the missing hard.mesh namespace: the var human.core calls (material-color!).
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using clojure.lang;
using clojure.lang.Runtime.Binding;

/// <summary>
/// Switches into hard.mesh, refers clojure.core and registers the lib. It then binds
/// material-color! with :arglists ([o c]).
/// </summary>
[Description("{:clojure-namespace hard.mesh}")]
public class HardMeshNamespace
{
  protected internal static Var InNsVar;
  protected internal static AFn HardMeshSymbol;
  protected internal static AFn ClojureCoreSymbol;
  protected internal static Keyword FileKeyword;
  protected internal static Keyword ArglistsKeyword;
  protected internal static Var MaterialColorVar;
  protected internal static object MaterialColorArglists;

  static HardMeshNamespace()
  {
    try
    {
      // PushNS and the pop in finally keep the pushed binding from outliving the constant setup,
      // even when it throws.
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
    ((IFn)InNsVar.getRawRoot()).invoke(HardMeshSymbol);
    new ReferClojureCore().invoke();
    // The two symbols differ, so the lib is always registered.
    if (!Util.equals(HardMeshSymbol, ClojureCoreSymbol))
      LockingTransaction.runInTransaction(new RegisterLib(HardMeshSymbol));
    Var materialColor = MaterialColorVar;
    // setMeta replaces the whole map, so the var carries only :file and :arglists.
    materialColor.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "hard/mesh.clj", ArglistsKeyword, MaterialColorArglists));
    materialColor.bindRoot(new MaterialColorSetter());
  }

  private static void __static_ctor_helper_constants()
  {
    InNsVar = RT.var("clojure.core", "in-ns");
    HardMeshSymbol = Symbol.intern(null, "hard.mesh");
    ClojureCoreSymbol = Symbol.intern(null, "clojure.core");
    FileKeyword = RT.keyword(null, "file");
    ArglistsKeyword = RT.keyword(null, "arglists");
    MaterialColorVar = RT.var("hard.mesh", "material-color!");
    MaterialColorArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "o"), Symbol.intern(null, "c")) });
  }
}

/// <summary>
/// (material-color! o c): (set! (.color (.material (.GetComponent o Renderer))) c).
/// </summary>
[Serializable]
public class MaterialColorSetter : AFunction
{
  /// <summary>
  /// Held as an object so it can be handed straight to the dynamic GetComponent call.
  /// </summary>
  protected internal static object RendererType;

  static MaterialColorSetter()
  {
    // Resolved once per process. Because Renderer is the base type, a MeshRenderer or
    // SkinnedMeshRenderer on o is matched by the same lookup.
    RendererType = RT.classForName("UnityEngine.Renderer");
  }

  public override object invoke(object o, object c)
  {
    // Chains three steps: the Renderer on o, then its material, then the color set by reflection.
    // o must carry a Renderer, and c should be a Color. Reading material rather than
    // sharedMaterial changes this renderer's own material instance.
    return Reflector.SetInstanceFieldOrProperty(MaterialColorSetter.GetMaterial(MaterialColorSetter.GetComponent(o, RendererType)), "color", c);
  }

  public static object GetComponent(object obj, object componentType)
  {
    // Calls GetComponent dynamically on obj with the type as argument; the site caches the binding
    // between calls.
    var site = MaterialColorSetterSites.GetComponentSite;
    return site.Target(site, obj, componentType);
  }

  public static object GetMaterial(object obj)
  {
    // A zero-argument member read of material through the shared site.
    var site = MaterialColorSetterSites.MaterialSite;
    return site.Target(site, obj);
  }

  public override bool HasArity(int arity)
  {
    return arity == 2;
  }
}

/// <summary>
/// Both sites are static fields created once when the class initializes, and every call goes
/// through them.
/// </summary>
public class MaterialColorSetterSites
{
  public static CallSite<Func<CallSite, object, object, object>> GetComponentSite = CallSite<Func<CallSite, object, object, object>>.Create(ClojureInvokeMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
  public static CallSite<Func<CallSite, object, object>> MaterialSite = CallSite<Func<CallSite, object, object>>.Create(ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "material", false));
}
