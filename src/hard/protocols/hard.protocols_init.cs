// Restores the missing hard.protocols loader: defines the four trigger protocols through the
// Var, Factory and Invoker classes in this folder, as tween.protocols.cs does for Chainable.
using System;
using System.ComponentModel;
using clojure.lang;

/// <summary>
/// Creates hard.protocols and defines four single-method protocols, one per trigger event. Every
/// method has the arglist [this collision].
/// </summary>
[Description("{:clojure-namespace hard.protocols}")]
public class HardProtocolsNamespace
{
    internal protected static Var InNsVar;
    internal protected static AFn ProtocolsNsSymbol;
    internal protected static AFn CoreNsSymbol;
    internal protected static Var AlterVarRootVar;
    internal protected static Var MergeVar;
    internal protected static Var InternVar;
    internal protected static Var NsVar;
    internal protected static Var ResetMethodsVar;
    internal protected static Keyword OnKeyword;
    internal protected static Keyword OnInterfaceKeyword;
    internal protected static Keyword SigsKeyword;
    internal protected static Keyword VarKeyword;
    internal protected static Keyword MethodMapKeyword;
    internal protected static Keyword MethodBuildersKeyword;
    internal protected static Keyword NameKeyword;
    internal protected static Keyword ArglistsKeyword;
    internal protected static object MethodArglists;

    static HardProtocolsNamespace()
    {
        try
        {
            // The push and the pop in finally release the binding even when the constant setup
            // throws.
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
        ((IFn)InNsVar.getRawRoot()).invoke(ProtocolsNsSymbol);
        ((IFn)new ReferClojureCore()).invoke();
        // The two symbols differ, so the lib is always registered.
        if (!ProtocolsNsSymbol.Equals(CoreNsSymbol))
            LockingTransaction.runInTransaction(new RegisterLib(ProtocolsNsSymbol));
        // In each call, the interface name must load through classForName, and the method name
        // becomes both the keyword in :sigs and a var interned in this namespace.
        DefineProtocol(RT.var("hard.protocols", "IBumpTriggerExit"), new BumpTriggerExitVar(), "hard.protocols.IBumpTriggerExit", "OnBumpTriggerExit", new BumpTriggerExitFactory());
        DefineProtocol(RT.var("hard.protocols", "IBumpTriggerExit2D"), new BumpTriggerExit2DVar(), "hard.protocols.IBumpTriggerExit2D", "OnBumpTriggerExit2D", new BumpTriggerExit2DFactory());
        DefineProtocol(RT.var("hard.protocols", "IBumpTriggerStay"), new BumpTriggerStayVar(), "hard.protocols.IBumpTriggerStay", "OnBumpTriggerStay", new BumpTriggerStayFactory());
        DefineProtocol(RT.var("hard.protocols", "IBumpTriggerStay2D"), new BumpTriggerStay2DVar(), "hard.protocols.IBumpTriggerStay2D", "OnBumpTriggerStay2D", new BumpTriggerStay2DFactory());
    }

    /// <summary>
    /// (defprotocol P (M [this collision])): the defonce, the protocol map merged into the var, then
    /// -reset-methods binds M to the dispatcher the factory builds.
    /// </summary>
    private static void DefineProtocol(Var protocol, IFn defonce, string interfaceName, string method, IFn factory)
    {
        // The defonce runs first because the merge below extends whatever value it left in the
        // var. -reset-methods runs last, because it needs the merged :var and :method-builders.
        defonce.invoke();
        // The keyword maps to itself in :method-map because the method and the keyword share one
        // name.
        Keyword methodKeyword = RT.keyword(null, method);
        // The method symbol carries the [this collision] arglist. intern gives the var that
        // metadata, and that var becomes the key in :method-builders. Afterwards -reset-methods
        // calls the factory with the protocol map and binds the var to the result.
        object methodSymbol = ((IObj)Symbol.intern(null, method)).withMeta((IPersistentMap)RT.mapUniqueKeys(ArglistsKeyword, MethodArglists));
        ((IFn)AlterVarRootVar.getRawRoot()).invoke(protocol, MergeVar.getRawRoot(), RT.mapUniqueKeys(
            OnKeyword, Symbol.intern(null, interfaceName),
            OnInterfaceKeyword, RT.classForName(interfaceName),
            SigsKeyword, RT.mapUniqueKeys(methodKeyword, RT.mapUniqueKeys(NameKeyword, methodSymbol, ArglistsKeyword, MethodArglists)),
            VarKeyword, protocol,
            MethodMapKeyword, RT.mapUniqueKeys(methodKeyword, methodKeyword),
            MethodBuildersKeyword, RT.map(((IFn)InternVar.getRawRoot()).invoke(NsVar.deref(), methodSymbol), factory)));
        ((IFn)ResetMethodsVar.getRawRoot()).invoke(protocol.getRawRoot());
    }

    private static void __static_ctor_helper_constants()
    {
        InNsVar = RT.var("clojure.core", "in-ns");
        ProtocolsNsSymbol = Symbol.intern(null, "hard.protocols");
        CoreNsSymbol = Symbol.intern(null, "clojure.core");
        AlterVarRootVar = RT.var("clojure.core", "alter-var-root");
        MergeVar = RT.var("clojure.core", "merge");
        InternVar = RT.var("clojure.core", "intern");
        // *ns* is dereferenced during Initialize, after in-ns, so the method vars are interned in
        // hard.protocols.
        NsVar = RT.var("clojure.core", "*ns*");
        ResetMethodsVar = RT.var("clojure.core", "-reset-methods");
        OnKeyword = RT.keyword(null, "on");
        OnInterfaceKeyword = RT.keyword(null, "on-interface");
        SigsKeyword = RT.keyword(null, "sigs");
        VarKeyword = RT.keyword(null, "var");
        MethodMapKeyword = RT.keyword(null, "method-map");
        MethodBuildersKeyword = RT.keyword(null, "method-builders");
        NameKeyword = RT.keyword(null, "name");
        ArglistsKeyword = RT.keyword(null, "arglists");
        // One arglist list shared by all four methods.
        MethodArglists = PersistentList.create(new object[] { RT.vector(Symbol.intern(null, "this"), Symbol.intern(null, "collision")) });
    }
}
