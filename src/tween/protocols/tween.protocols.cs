/*
 * Defines a Clojure protocol, Chainable, in the tween.protocols namespace, backed by a .NET
 * interface with three methods. Static constructors resolve core vars, keywords and signature
 * metadata once. Initialize switches to the namespace, refers clojure.core, records the namespace
 * as loaded, gives the protocol var an empty map root if it has none, and merges in the protocol
 * description with one method builder per method. Each builder makes a dispatcher that finds the
 * target's class in a method cache, and on a miss asks -cache-protocol-fn to resolve and cache an
 * implementation, using a direct interface call as fallback.
 */
using System;
using System.ComponentModel;
using clojure.lang;
using tween.protocols;

/// <summary>
/// The Description attribute tags the class with the Clojure namespace that it loads.
/// </summary>
[Description("{:clojure-namespace tween.protocols}")]
public class ChainableProtocol
{

    #region Fields

    /// <summary>
    /// Every field below is filled by __static_ctor_helper_constants. Initialize reads the vars
    /// through getRawRoot, which returns the root value and ignores any thread binding of those
    /// vars.
    /// </summary>
    internal protected static Var InNsVar;
    internal protected static AFn ProtocolsNsSymbol;
    internal protected static AFn CoreNsSymbol;
    internal protected static object ChainableClass;
    internal protected static Var AlterMetaVar;
    internal protected static Var ChainableVar;
    internal protected static Var AssocVar;
    internal protected static Keyword DocKeyword;
    internal protected static Var AssertSameProtocolVar;
    /// <summary>
    /// Sequence of the three method-name symbols, each carrying arglists and nil doc metadata.
    /// Initialize passes it to assert-same-protocol together with the protocol var.
    /// </summary>
    internal protected static ISeq MethodSigs;
    internal protected static Var AlterVarRootVar;
    internal protected static Var MergeVar;
    internal protected static Keyword OnKeyword;
    internal protected static AFn ChainableInterfaceSymbol;
    internal protected static Keyword OnInterfaceKeyword;
    internal protected static Keyword SigsKeyword;
    /// <summary>
    /// Becomes the :sigs entry: maps each method keyword to its doc, arglists and metadata-bearing
    /// name.
    /// </summary>
    internal protected static AFn MethodMap;
    internal protected static Keyword VarKeyword;
    internal protected static Keyword MethodMapKeyword;
    internal protected static Keyword LinksKeyword;
    internal protected static Keyword LinkKeyword;
    internal protected static Keyword UnlinkKeyword;
    internal protected static Keyword MethodBuildersKeyword;
    internal protected static Var InternVar;
    internal protected static Var NsVar;
    internal protected static Var WithMetaVar;
    /// <summary>
    /// The symbol used to intern the -link! var. Its metadata is replaced at Initialize by
    /// LinkSigMap merged with {:protocol #'Chainable}.
    /// </summary>
    internal protected static AFn LinkSymbolMeta;
    internal protected static AFn LinkSigMap;
    internal protected static Keyword ProtocolKeyword;
    internal protected static AFn LinksSymbolMeta;
    internal protected static AFn LinksSigMap;
    internal protected static AFn UnlinkSymbolMeta;
    internal protected static AFn UnlinkSigMap;
    internal protected static Var ResetMethodsVar;
    internal protected static AFn ChainableNameSymbol;

    #endregion


    #region Methods

    /// <summary>
    /// Compiler.PushNS pushes a thread binding frame, and the finally block pops it. The frame is
    /// removed even when constant setup throws, so the static constructor leaves no binding behind.
    /// </summary>
    static ChainableProtocol()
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
    /// Order matters. in-ns must run first so that *ns* names tween.protocols when the method vars
    /// are interned later. ChainableVarMeta must give the var a root before alter-meta! and
    /// alter-var-root touch it. The merged map must hold :method-builders before -reset-methods
    /// runs. -reset-methods calls each builder (LinkDispatchFactory and its two siblings) with a
    /// method cache and binds each result as the root of its method var.
    /// </summary>
    public static void Initialize()
    {
        ((IFn)InNsVar.getRawRoot()).invoke(ProtocolsNsSymbol);
        ((IFn)new RefersCoreInit()).invoke();
        // Recording in *loaded-libs* is skipped only for clojure.core itself. Here the two symbols
        // always differ, so the branch always runs.
        if (!ProtocolsNsSymbol.Equals(CoreNsSymbol))
        {
            // commute only works inside a transaction, so CommuteLoadedLibs runs through
            // runInTransaction rather than being invoked directly.
            LockingTransaction.runInTransaction(new CommuteLoadedLibs());
        }

        ((IFn)new ChainableVarMeta()).invoke();
        ((IFn)AlterMetaVar.getRawRoot()).invoke(ChainableVar, AssocVar.getRawRoot(), DocKeyword, null);
        ((IFn)AssertSameProtocolVar).invoke(ChainableVar, MethodSigs);
        ((IFn)AlterVarRootVar.getRawRoot()).invoke(ChainableVar, MergeVar.getRawRoot(), (((IFn)AssocVar.getRawRoot()).invoke((object)RT.mapUniqueKeys(OnKeyword, ChainableInterfaceSymbol, OnInterfaceKeyword, ChainableClass), SigsKeyword, MethodMap, VarKeyword, ChainableVar, MethodMapKeyword, RT.mapUniqueKeys(LinksKeyword, LinksKeyword, LinkKeyword, LinkKeyword, UnlinkKeyword, UnlinkKeyword), MethodBuildersKeyword, RT.map(((IFn)InternVar.getRawRoot()).invoke((object)NsVar.deref(), ((IFn)WithMetaVar.getRawRoot()).invoke((object)LinkSymbolMeta, ((IFn)MergeVar.getRawRoot()).invoke((object)LinkSigMap, (object)RT.mapUniqueKeys(ProtocolKeyword, ChainableVar)))), new LinkDispatchFactory(), ((IFn)InternVar.getRawRoot()).invoke((object)NsVar.deref(), ((IFn)WithMetaVar.getRawRoot()).invoke((object)LinksSymbolMeta, ((IFn)MergeVar.getRawRoot()).invoke((object)LinksSigMap, (object)RT.mapUniqueKeys(ProtocolKeyword, ChainableVar)))), new LinksDispatchFactory(), ((IFn)InternVar.getRawRoot()).invoke((object)NsVar.deref(), ((IFn)WithMetaVar.getRawRoot()).invoke((object)UnlinkSymbolMeta, ((IFn)MergeVar.getRawRoot()).invoke((object)UnlinkSigMap, (object)RT.mapUniqueKeys(ProtocolKeyword, ChainableVar)))), new UnlinkDispatchFactory()))));
        ((IFn)ResetMethodsVar.getRawRoot()).invoke((object)ChainableVar.getRawRoot());
    }
    /// <summary>
    /// Builds the constants that Initialize reads. The static constructor runs it once under a
    /// pushed namespace binding.
    /// </summary>
    private static void __static_ctor_helper_constants()
    {
        InNsVar = RT.var("clojure.core", "in-ns");
        ProtocolsNsSymbol = (AFn)Symbol.intern(null, "tween.protocols");
        CoreNsSymbol = (AFn)Symbol.intern(null, "clojure.core");
        // Resolves the interface type by name. It becomes the :on-interface value that tells
        // protocol dispatch which class counts as a direct implementation.
        ChainableClass = (object)RT.classForName("tween.protocols.Chainable");
        AlterMetaVar = RT.var("clojure.core", "alter-meta!");
        // RT.var interns tween.protocols/Chainable, creating the var without a root if it does not
        // exist yet. ChainableVarMeta binds it later.
        ChainableVar = RT.var("tween.protocols", "Chainable");
        AssocVar = RT.var("clojure.core", "assoc");
        DocKeyword = RT.keyword(null, "doc");
        AssertSameProtocolVar = RT.var("clojure.core", "assert-same-protocol");
        // Each arglist vector lists parameter names only: one parameter for -links, two for
        // -unlink! and -link!. These counts match the arities the dispatchers accept.
        MethodSigs = (ISeq)PersistentList.create((System.Collections.IList) new object[]{(object)(((IObj)(object)Symbol.intern(null, "-links")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "doc"), null}))), (object)(((IObj)(object)Symbol.intern(null, "-unlink!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null}))), (object)(((IObj)(object)Symbol.intern(null, "-link!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})))});
        AlterVarRootVar = RT.var("clojure.core", "alter-var-root");
        MergeVar = RT.var("clojure.core", "merge");
        OnKeyword = RT.keyword(null, "on");
        ChainableInterfaceSymbol = (AFn)Symbol.intern(null, "tween.protocols.Chainable");
        OnInterfaceKeyword = RT.keyword(null, "on-interface");
        SigsKeyword = RT.keyword(null, "sigs");
        // Holds the same three signatures as MethodSigs, reshaped as a map from method keyword to
        // {:doc :arglists :name}.
        MethodMap = (AFn)RT.map(new object[] {RT.keyword(null, "-links"), RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-links")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "doc"), null})))}), RT.keyword(null, "-unlink!"), RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-unlink!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})))}), RT.keyword(null, "-link!"), RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-link!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})))})});
        VarKeyword = RT.keyword(null, "var");
        MethodMapKeyword = RT.keyword(null, "method-map");
        LinksKeyword = RT.keyword(null, "-links");
        LinkKeyword = RT.keyword(null, "-link!");
        UnlinkKeyword = RT.keyword(null, "-unlink!");
        MethodBuildersKeyword = RT.keyword(null, "method-builders");
        InternVar = RT.var("clojure.core", "intern");
        // *ns* is dereferenced only when Initialize runs, after in-ns. The method vars therefore
        // land in whatever namespace is current at that moment.
        NsVar = RT.var("clojure.core", "*ns*");
        WithMetaVar = RT.var("clojure.core", "with-meta");
        // intern copies a symbol's metadata onto the var it creates. The with-meta call in
        // Initialize therefore decides the final metadata of the -link! var.
        LinkSymbolMeta = (AFn)(((IObj)(object)Symbol.intern(null, "-link!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})));
        // Merged with {:protocol #'Chainable} and set as the metadata of LinkSymbolMeta. The
        // resulting var carries :doc, :arglists, :name and :protocol.
        LinkSigMap = (AFn)RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-link!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})))});
        ProtocolKeyword = RT.keyword(null, "protocol");
        // Same role as LinkSymbolMeta, for the one-argument -links method.
        LinksSymbolMeta = (AFn)(((IObj)(object)Symbol.intern(null, "-links")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "doc"), null})));
        LinksSigMap = (AFn)RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-links")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a")})}), RT.keyword(null, "doc"), null})))});
        // Same role as LinkSymbolMeta, for the two-argument -unlink! method.
        UnlinkSymbolMeta = (AFn)(((IObj)(object)Symbol.intern(null, "-unlink!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})));
        UnlinkSigMap = (AFn)RT.map(new object[] {RT.keyword(null, "doc"), null, RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "name"), (((IObj)(object)Symbol.intern(null, "-unlink!")).withMeta((IPersistentMap)(object)RT.map(new object[] {RT.keyword(null, "arglists"), PersistentList.create((System.Collections.IList) new object[] {RT.vector(new object[] {Symbol.intern(null, "a"), Symbol.intern(null, "b")})}), RT.keyword(null, "doc"), null})))});
        // The last call in Initialize. It installs a dispatcher in each method var from the
        // :method-builders map.
        ResetMethodsVar = RT.var("clojure.core", "-reset-methods");
        ChainableNameSymbol = (AFn)Symbol.intern(null, "Chainable");
    }
    #endregion
}

#region Nested type: RefersCoreInit

/// <summary>
/// Zero-argument function that refers all public clojure.core vars into the current namespace.
/// Initialize calls it right after in-ns.
/// </summary>
[global::System.Serializable()]
public class RefersCoreInit : AFunction
{

    #region Fields

    internal protected static Var ReferVar;
    internal protected static AFn CoreNsSymbol;

    #endregion


    #region Methods

    static RefersCoreInit()
    {
        ReferVar = RT.var("clojure.core", "refer");
        CoreNsSymbol = (AFn)Symbol.intern(null, "clojure.core");
    }
    public RefersCoreInit()
    {
    }
    public override object invoke()
    {
        // Pushes an empty binding frame so that the popThreadBindings in finally has a matching
        // frame, even when refer throws.
        Var.pushThreadBindings(PersistentArrayMap.EMPTY);
        try
        {
            object result = ((IFn)ReferVar.getRawRoot()).invoke(CoreNsSymbol);
            return result;
        }
        finally
        {
            Var.popThreadBindings();
        }
    }
    public override bool HasArity(int arity)
    {

        // Only the zero-argument call is supported. Any other arity reports false.
        if (arity != 0) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: CommuteLoadedLibs

/// <summary>
/// Zero-argument function that adds the namespace symbol to the *loaded-libs* ref. It is meant to
/// run inside a transaction.
/// </summary>
[global::System.Serializable()]
public class CommuteLoadedLibs : AFunction
{

    #region Fields

    internal protected static Var CommuteVar;
    internal protected static Var DerefVar;
    internal protected static Var LoadedLibsVar;
    internal protected static Var ConjVar;
    internal protected static AFn ProtocolsNsSymbol;

    #endregion


    #region Methods

    static CommuteLoadedLibs()
    {
        CommuteVar = RT.var("clojure.core", "commute");
        DerefVar = RT.var("clojure.core", "deref");
        LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
        ConjVar = RT.var("clojure.core", "conj");
        ProtocolsNsSymbol = (AFn)Symbol.intern(null, "tween.protocols");
    }
    public CommuteLoadedLibs()
    {
    }
    public override object invoke()
    {
        // deref of the var yields the ref itself. commute then applies conj to the ref's set, so
        // adding a symbol that is already present leaves the set unchanged.
        object result = ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), ProtocolsNsSymbol);
        return result;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 0) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: ChainableVarMeta

/// <summary>
/// Zero-argument function that ensures the protocol var has a root. An existing root is left alone,
/// so calling Initialize again keeps the protocol map already stored there.
/// </summary>
[global::System.Serializable()]
public class ChainableVarMeta : AFunction
{

    #region Fields

    /// <summary>
    /// FirstColumn/FirstLine and RootColumn/RootLine hold equal values, so both metadata writes in
    /// invoke produce the same map.
    /// </summary>
    internal protected static Var ChainableVar;
    internal protected static Keyword FileKeyword;
    internal protected static Keyword ColumnKeyword;
    internal protected static object FirstColumn;
    internal protected static Keyword LineKeyword;
    internal protected static object FirstLine;
    internal protected static object RootColumn;
    internal protected static object RootLine;

    #endregion


    #region Methods

    static ChainableVarMeta()
    {
        ChainableVar = RT.var("tween.protocols", "Chainable");
        FileKeyword = RT.keyword(null, "file");
        ColumnKeyword = RT.keyword(null, "column");
        FirstColumn = (object)1;
        LineKeyword = RT.keyword(null, "line");
        FirstLine = (object)3;
        RootColumn = (object)1;
        RootLine = (object)3;
    }
    public ChainableVarMeta()
    {
    }
    /// <summary>
    /// Metadata is always reset first. When a root already exists, the method returns null without
    /// rebinding. Otherwise it binds an empty map as the root, which alter-var-root in Initialize
    /// then merges the protocol description into, and returns the var.
    /// </summary>
    public override object invoke()
    {
        Var chainable = ChainableVar;
        chainable.setMeta((IPersistentMap)(object)RT.mapUniqueKeys(FileKeyword, "tween/protocols.clj", ColumnKeyword, FirstColumn, LineKeyword, FirstLine));
        if (chainable.hasRoot())
        {
            return null;
        }

        chainable.setMeta((IPersistentMap)(object)RT.mapUniqueKeys(FileKeyword, "tween/protocols.clj", ColumnKeyword, RootColumn, LineKeyword, RootLine));
        chainable.bindRoot(PersistentArrayMap.EMPTY);
        return chainable;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 0) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinkImpl

/// <summary>
/// Fallback used when the target implements the Chainable interface directly. It calls the
/// interface method without going through the protocol map.
/// </summary>
[global::System.Serializable()]
public class LinkImpl : AFunction
{

    #region Methods

    static LinkImpl()
    {
    }
    public LinkImpl()
    {
    }
    /// <summary>
    /// The cast throws InvalidCastException when target does not implement Chainable.
    /// </summary>
    public override object invoke(object target, object other)
    {
        object result = ((Chainable)target)._link_BANG_(other);
        return result;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 2) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinkDispatcher

/// <summary>
/// Dispatcher bound as the root of the -link! var. It uses the method cache installed by
/// LinkDispatchFactory.
/// </summary>
[global::System.Serializable()]
public class LinkDispatcher : AFunction
{

    #region Fields

    internal protected static Var CacheProtocolFnVar;
    internal protected static object ChainableClass;
    /// <summary>
    /// The direct-interface implementation that -cache-protocol-fn uses when the target's class
    /// implements Chainable.
    /// </summary>
    public AFunction FallbackFn;

    #endregion


    #region Methods

    static LinkDispatcher()
    {
        CacheProtocolFnVar = RT.var("clojure.core", "-cache-protocol-fn");
        ChainableClass = (object)RT.classForName("tween.protocols.Chainable");
    }
    /// <summary>
    /// The cast throws if fallbackFn is not an AFunction. The factory always passes a LinkImpl.
    /// </summary>
    public LinkDispatcher(object fallbackFn)
    {
        this.FallbackFn = (AFunction)fallbackFn;
    }
    /// <summary>
    /// A cache hit calls the cached function at once. On a miss, -cache-protocol-fn resolves an
    /// implementation for the target's class (FallbackFn for interface implementers, otherwise an
    /// extension from the protocol map), stores it in this dispatcher's cache, and returns it for
    /// the call.
    /// </summary>
    public override object invoke(object target, object other)
    {
        object cache = __methodImplCache;
        object fn = ((MethodImplCache)cache).fnFor(Util.classOf(target));
        // A cached value of false counts as a miss, the same as null, so both send the lookup down
        // the slow path.
        if (fn != null && (!(fn is bool) || (bool)fn))
        {
            return ((IFn)fn).invoke(target, other);
        }

        return ((IFn)((IFn)CacheProtocolFnVar.getRawRoot()).invoke(this, target, ChainableClass, FallbackFn)).invoke(target, other);
    }
    public override bool HasArity(int arity)
    {

        if (arity != 2) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinkDispatchFactory

/// <summary>
/// Method builder for -link! and the value stored under :method-builders. Each call makes a fresh
/// implementation and dispatcher that share the given cache.
/// </summary>
[global::System.Serializable()]
public class LinkDispatchFactory : AFunction
{

    #region Methods

    static LinkDispatchFactory()
    {
    }
    public LinkDispatchFactory()
    {
    }
    /// <summary>
    /// The cache argument must be a MethodImplCache, or the cast throws. Assigning it before
    /// returning means the first invoke already has a cache to query.
    /// </summary>
    public override object invoke(object cache)
    {
        object impl = new LinkImpl();
        object dispatcher = new LinkDispatcher((AFunction)impl);
        ((AFunction)dispatcher).__methodImplCache = (MethodImplCache)cache;
        return dispatcher;
    }
    public override bool HasArity(int arity)
    {

        // Builders are called with exactly one argument, the cache.
        if (arity != 1) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinksImpl

/// <summary>
/// Fallback for -links on targets that implement the interface. It casts and calls _links directly.
/// </summary>
[global::System.Serializable()]
public class LinksImpl : AFunction
{

    #region Methods

    static LinksImpl()
    {
    }
    public LinksImpl()
    {
    }
    /// <summary>
    /// The cast throws InvalidCastException for targets that do not implement Chainable.
    /// </summary>
    public override object invoke(object target)
    {
        object result = ((Chainable)target)._links();
        return result;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 1) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinksDispatcher

/// <summary>
/// One-argument counterpart of LinkDispatcher, bound as the root of the -links var.
/// </summary>
[global::System.Serializable()]
public class LinksDispatcher : AFunction
{

    #region Fields

    internal protected static Var CacheProtocolFnVar;
    internal protected static object ChainableClass;
    public AFunction FallbackFn;

    #endregion


    #region Methods

    static LinksDispatcher()
    {
        CacheProtocolFnVar = RT.var("clojure.core", "-cache-protocol-fn");
        ChainableClass = (object)RT.classForName("tween.protocols.Chainable");
    }
    public LinksDispatcher(object fallbackFn)
    {
        this.FallbackFn = (AFunction)fallbackFn;
    }
    /// <summary>
    /// Same cache-then-resolve path as LinkDispatcher, passing only the target through.
    /// </summary>
    public override object invoke(object target)
    {
        object cache = __methodImplCache;
        object fn = ((MethodImplCache)cache).fnFor(Util.classOf(target));
        // null and false both count as a miss, so the lookup falls through to -cache-protocol-fn.
        if (fn != null && (!(fn is bool) || (bool)fn))
        {
            return ((IFn)fn).invoke(target);
        }

        return ((IFn)((IFn)CacheProtocolFnVar.getRawRoot()).invoke(this, target, ChainableClass, FallbackFn)).invoke(target);
    }
    public override bool HasArity(int arity)
    {

        if (arity != 1) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: LinksDispatchFactory

/// <summary>
/// Method builder for -links. It pairs a new LinksImpl with a dispatcher that holds the supplied
/// cache.
/// </summary>
[global::System.Serializable()]
public class LinksDispatchFactory : AFunction
{

    #region Methods

    static LinksDispatchFactory()
    {
    }
    public LinksDispatchFactory()
    {
    }
    /// <summary>
    /// Every call returns a distinct dispatcher, so a later -reset-methods replaces the old one
    /// rather than changing it.
    /// </summary>
    public override object invoke(object cache)
    {
        object impl = new LinksImpl();
        object dispatcher = new LinksDispatcher((AFunction)impl);
        ((AFunction)dispatcher).__methodImplCache = (MethodImplCache)cache;
        return dispatcher;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 1) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: UnlinkImpl

/// <summary>
/// Fallback for -unlink!. It casts and calls _unlink_BANG_ with the second argument.
/// </summary>
[global::System.Serializable()]
public class UnlinkImpl : AFunction
{

    #region Methods

    static UnlinkImpl()
    {
    }
    public UnlinkImpl()
    {
    }
    /// <summary>
    /// The cast throws InvalidCastException when target does not implement Chainable.
    /// </summary>
    public override object invoke(object target, object other)
    {
        object result = ((Chainable)target)._unlink_BANG_(other);
        return result;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 2) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: UnlinkDispatcher

/// <summary>
/// Two-argument dispatcher bound as the root of the -unlink! var.
/// </summary>
[global::System.Serializable()]
public class UnlinkDispatcher : AFunction
{

    #region Fields

    internal protected static Var CacheProtocolFnVar;
    internal protected static object ChainableClass;
    public AFunction FallbackFn;

    #endregion


    #region Methods

    static UnlinkDispatcher()
    {
        CacheProtocolFnVar = RT.var("clojure.core", "-cache-protocol-fn");
        ChainableClass = (object)RT.classForName("tween.protocols.Chainable");
    }
    public UnlinkDispatcher(object fallbackFn)
    {
        this.FallbackFn = (AFunction)fallbackFn;
    }
    /// <summary>
    /// Same lookup as LinkDispatcher. The resolved function also receives the second argument.
    /// </summary>
    public override object invoke(object target, object other)
    {
        object cache = __methodImplCache;
        object fn = ((MethodImplCache)cache).fnFor(Util.classOf(target));
        // null and false both count as a miss, so the lookup falls through to -cache-protocol-fn.
        if (fn != null && (!(fn is bool) || (bool)fn))
        {
            return ((IFn)fn).invoke(target, other);
        }

        return ((IFn)((IFn)CacheProtocolFnVar.getRawRoot()).invoke(this, target, ChainableClass, FallbackFn)).invoke(target, other);
    }
    public override bool HasArity(int arity)
    {

        if (arity != 2) return false;
        return true;
    }
    #endregion
}

#endregion

#region Nested type: UnlinkDispatchFactory

/// <summary>
/// Method builder for -unlink!. It follows the same pattern as the other two factories.
/// </summary>
[global::System.Serializable()]
public class UnlinkDispatchFactory : AFunction
{

    #region Methods

    static UnlinkDispatchFactory()
    {
    }
    public UnlinkDispatchFactory()
    {
    }
    /// <summary>
    /// The cache becomes the dispatcher's __methodImplCache, so the dispatcher's first lookup reads
    /// from it.
    /// </summary>
    public override object invoke(object cache)
    {
        object impl = new UnlinkImpl();
        object dispatcher = new UnlinkDispatcher((AFunction)impl);
        ((AFunction)dispatcher).__methodImplCache = (MethodImplCache)cache;
        return dispatcher;
    }
    public override bool HasArity(int arity)
    {

        if (arity != 1) return false;
        return true;
    }
    #endregion
}

#endregion

namespace tween.protocols
{
    #region Nested type: Chainable

    /// <summary>
    /// The interface behind the protocol. Types that implement it are served by the Impl fallbacks
    /// instead of an extension from the protocol map.
    /// </summary>
    public interface Chainable
    {
        /// <summary>
        /// Reached through the one-argument -links dispatcher.
        /// </summary>
        object _links();
        /// <summary>
        /// Reached through the two-argument -unlink! dispatcher, with the second argument passed as
        /// other.
        /// </summary>
        object _unlink_BANG_(object other);
        /// <summary>
        /// Reached through the two-argument -link! dispatcher, with the second argument passed as
        /// other.
        /// </summary>
        object _link_BANG_(object other);
    }

    #endregion
}
