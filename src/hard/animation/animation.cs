/*
 * Sets up the Clojure namespace hard.animation. It switches to that namespace, brings in
 * clojure.core, pelvatra.core and hard.core, and records the namespace in *loaded-libs*. It then
 * binds a series of vars to small function objects, and gives each var file, line, column and
 * arglist metadata. Each function object forwards to a Unity member through a dynamic call site,
 * which is held in a companion static class and created once by that class's static constructor.
 * ->animator and ->animation find an Animator or Animation component under a given object.
 * state-info, is-name, play-state, cross-fade, param-bool and param-float each call the current
 * root of ->animator when invoked, so ->animator must already be bound before any of them runs.
 */
using System;
using System.Runtime.CompilerServices;
using clojure.lang;
using clojure.lang.Runtime;

/// <summary>
/// The description attribute ties this type to the hard.animation namespace, written as Clojure map
/// text.
/// </summary>
[global::System.ComponentModel.DescriptionAttribute("{:clojure-namespace hard.animation}")]
public class AnimationNamespace {
    /// <summary>
    /// Every field below is assigned once by InitializeConstants, during the static constructor,
    /// and is only read afterwards by Initialize.
    /// </summary>
    protected internal static Var InNsVar;
    protected internal static AFn AnimationNsSymbol;
    protected internal static AFn CoreNsSymbol;
    protected internal static Var AnimatorFactoryVar;
    protected internal static Keyword FileKeyword;
    protected internal static Keyword ColumnKeyword;
    protected internal static object ColumnNumber;
    protected internal static Keyword LineKeyword;
    protected internal static object LineNumber;
    protected internal static Keyword ArglistsKeyword;
    /// <summary>
    /// Holds the arglists value ([o]) that is attached to -&gt;animator as :arglists.
    /// </summary>
    protected internal static object AnimatorArglist;
    protected internal static Var StateInfoVar;
    protected internal static object StateInfoColumn;
    protected internal static object StateInfoLine;
    protected internal static object StateInfoArglist;
    protected internal static Var IsNameVar;
    protected internal static object IsNameColumn;
    protected internal static object IsNameLine;
    protected internal static object IsNameArglist;
    protected internal static Var PlayStateVar;
    protected internal static object PlayStateColumn;
    protected internal static object PlayStateLine;
    protected internal static object PlayStateArglist;
    protected internal static Var CrossFadeVar;
    protected internal static object CrossFadeColumn;
    protected internal static object CrossFadeLine;
    protected internal static object CrossFadeArglist;
    protected internal static Var ParamBoolVar;
    protected internal static object ParamBoolColumn;
    protected internal static object ParamBoolLine;
    /// <summary>
    /// Plural because param-bool is declared with two arglists, one for reading and one for
    /// writing.
    /// </summary>
    protected internal static object ParamBoolArglists;
    protected internal static Var ParamFloatVar;
    protected internal static object ParamFloatColumn;
    protected internal static object ParamFloatLine;
    protected internal static object ParamFloatArglists;
    protected internal static Var AnimationFactoryVar;
    protected internal static object AnimationFactoryColumn;
    protected internal static object AnimationFactoryLine;
    protected internal static object AnimationFactoryArglist;
    protected internal static Var InstanceOfVar;
    protected internal static object MonoTypeClass;
    protected internal static Var ResolveVar;
    protected internal static AFn BoneSymbol;
    protected internal static Var BoneFactoryVar;
    protected internal static object BoneFactoryColumn;
    protected internal static object BoneFactoryLine;
    protected internal static object BoneFactoryArglist;
    protected internal static Keyword DocKeyword;
    protected internal static object BoneClass;

    static AnimationNamespace() {
      try {
        // PushNS pushes thread bindings, and the finally block pops them, so the binding stack
        // stays balanced even if InitializeConstants throws.
        global::clojure.lang.Compiler.PushNS();
        InitializeConstants();
      } finally {
        Var.popThreadBindings();
      }
    }

    /// <summary>
    /// Must run after the static constructor (the runtime guarantees this on first access). Each
    /// var is given its metadata before its root is bound.
    /// </summary>
    public static void Initialize() {
      ((IFn)InNsVar.getRawRoot()).invoke(AnimationNsSymbol);
      ((IFn)new CoreImports()).invoke();
      // Registration in *loaded-libs* is skipped only when this namespace symbol equals
      // clojure.core.
      if (!((Symbol)AnimationNsSymbol).Equals(CoreNsSymbol)) {
        // The registration uses commute, which requires a running transaction, so it is wrapped in
        // runInTransaction.
        LockingTransaction.runInTransaction((IFn)new RegisterLoadedLibAnimation());
      }
      Var animatorVar = AnimatorFactoryVar;
      animatorVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, ColumnNumber, LineKeyword, LineNumber, ArglistsKeyword, AnimatorArglist }));
      // Rebinding this root changes the Animator lookup for every accessor below, because each of
      // them reads the root of ->animator at call time rather than keeping its own copy.
      animatorVar.bindRoot(new AnimatorLookup());
      Var stateInfoVar = StateInfoVar;
      stateInfoVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, StateInfoColumn, LineKeyword, StateInfoLine, ArglistsKeyword, StateInfoArglist }));
      stateInfoVar.bindRoot(new StateInfoReader());
      Var isNameVar = IsNameVar;
      isNameVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, IsNameColumn, LineKeyword, IsNameLine, ArglistsKeyword, IsNameArglist }));
      isNameVar.bindRoot(new StateNameCheck());
      Var playStateVar = PlayStateVar;
      playStateVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, PlayStateColumn, LineKeyword, PlayStateLine, ArglistsKeyword, PlayStateArglist }));
      playStateVar.bindRoot(new PlayStateAction());
      Var crossFadeVar = CrossFadeVar;
      crossFadeVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, CrossFadeColumn, LineKeyword, CrossFadeLine, ArglistsKeyword, CrossFadeArglist }));
      crossFadeVar.bindRoot(new CrossFadeAction());
      Var paramBoolVar = ParamBoolVar;
      paramBoolVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, ParamBoolColumn, LineKeyword, ParamBoolLine, ArglistsKeyword, ParamBoolArglists }));
      // A single object serves both arities: with (o s) it reads a bool parameter, and with (o s
      // v) it writes one.
      paramBoolVar.bindRoot(new BoolParamAccessor());
      Var paramFloatVar = ParamFloatVar;
      paramFloatVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, ParamFloatColumn, LineKeyword, ParamFloatLine, ArglistsKeyword, ParamFloatArglists }));
      paramFloatVar.bindRoot(new FloatParamAccessor());
      Var animationVar = AnimationFactoryVar;
      animationVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, AnimationFactoryColumn, LineKeyword, AnimationFactoryLine, ArglistsKeyword, AnimationFactoryArglist }));
      animationVar.bindRoot(new AnimationLookup());
      // If resolving the symbol Bone gives a MonoType, the block is skipped. Otherwise the class
      // is imported and ->Bone is bound.
      if (((IFn)ResolveVar.getRawRoot()).invoke(BoneSymbol) is MonoType) {
      } else {
        // Importing the class into the current namespace lets the short name Bone resolve there
        // from then on.
        global::clojure.lang.Compiler.CurrentNamespace.importClass(RT.classForName("hard.animation.Bone"));
        Var boneFactoryVar = BoneFactoryVar;
        boneFactoryVar.setMeta((IPersistentMap)RT.mapUniqueKeys(new object[] { FileKeyword, "hard/animation.clj", ColumnKeyword, BoneFactoryColumn, LineKeyword, BoneFactoryLine, ArglistsKeyword, BoneFactoryArglist, DocKeyword, "Positional factory function for class hard.animation.Bone." }));
        boneFactoryVar.bindRoot(new v());
      }
    }

    /// <summary>
    /// Interns or looks up the vars, symbols and keywords, and fills in the metadata constants.
    /// RT.var creates a var if it does not yet exist, so this step does not depend on the order in
    /// which namespaces are loaded.
    /// </summary>
    private static void InitializeConstants() {
      InNsVar = RT.var("clojure.core", "in-ns");
      AnimationNsSymbol = (AFn)Symbol.intern(null, "hard.animation");
      CoreNsSymbol = (AFn)Symbol.intern(null, "clojure.core");
      AnimatorFactoryVar = RT.var("hard.animation", "->animator");
      FileKeyword = RT.keyword(null, "file");
      ColumnKeyword = RT.keyword(null, "column");
      ColumnNumber = 1;
      LineKeyword = RT.keyword(null, "line");
      LineNumber = 7;
      ArglistsKeyword = RT.keyword(null, "arglists");
      // The arglists value is a list of vectors with one vector per arity; here there is a single
      // arity taking o.
      AnimatorArglist = PersistentList.create(new object[1] { RT.vector(new object[1] { Symbol.intern(null, "o") }) });
      StateInfoVar = RT.var("hard.animation", "state-info");
      StateInfoColumn = 1;
      StateInfoLine = 10;
      StateInfoArglist = PersistentList.create(new object[1] { RT.vector(new object[1] { Symbol.intern(null, "o") }) });
      IsNameVar = RT.var("hard.animation", "is-name");
      IsNameColumn = 1;
      IsNameLine = 13;
      IsNameArglist = PersistentList.create(new object[1] { RT.vector(new object[2] { Symbol.intern(null, "o"), Symbol.intern(null, "s") }) });
      PlayStateVar = RT.var("hard.animation", "play-state");
      PlayStateColumn = 1;
      PlayStateLine = 16;
      PlayStateArglist = PersistentList.create(new object[1] { RT.vector(new object[2] { Symbol.intern(null, "o"), Symbol.intern(null, "s") }) });
      CrossFadeVar = RT.var("hard.animation", "cross-fade");
      CrossFadeColumn = 1;
      CrossFadeLine = 18;
      CrossFadeArglist = PersistentList.create(new object[1] { RT.vector(new object[3] { Symbol.intern(null, "o"), Symbol.intern(null, "s"), Symbol.intern(null, "t") }) });
      ParamBoolVar = RT.var("hard.animation", "param-bool");
      ParamBoolColumn = 1;
      ParamBoolLine = 20;
      // Two arities: ([o s] [o s v]). These match the 2-argument and 3-argument invoke overloads
      // of BoolParamAccessor.
      ParamBoolArglists = PersistentList.create(new object[2] { RT.vector(new object[2] { Symbol.intern(null, "o"), Symbol.intern(null, "s") }), RT.vector(new object[3] { Symbol.intern(null, "o"), Symbol.intern(null, "s"), Symbol.intern(null, "v") }) });
      ParamFloatVar = RT.var("hard.animation", "param-float");
      ParamFloatColumn = 1;
      ParamFloatLine = 24;
      ParamFloatArglists = PersistentList.create(new object[2] { RT.vector(new object[2] { Symbol.intern(null, "o"), Symbol.intern(null, "s") }), RT.vector(new object[3] { Symbol.intern(null, "o"), Symbol.intern(null, "s"), Symbol.intern(null, "v") }) });
      AnimationFactoryVar = RT.var("hard.animation", "->animation");
      AnimationFactoryColumn = 1;
      AnimationFactoryLine = 31;
      AnimationFactoryArglist = PersistentList.create(new object[1] { RT.vector(new object[1] { Symbol.intern(null, "o") }) });
      InstanceOfVar = RT.var("clojure.core", "instance?");
      MonoTypeClass = RT.classForName("System.MonoType");
      ResolveVar = RT.var("clojure.core", "resolve");
      BoneSymbol = (AFn)Symbol.intern(null, "Bone");
      BoneFactoryVar = RT.var("hard.animation", "->Bone");
      BoneFactoryColumn = 1;
      BoneFactoryLine = 34;
      // ->Bone takes a single argument, length.
      BoneFactoryArglist = PersistentList.create(new object[1] { RT.vector(new object[1] { Symbol.intern(null, "length") }) });
      DocKeyword = RT.keyword(null, "doc");
      BoneClass = RT.classForName("hard.animation.Bone");
    }
}
[Serializable]
public class CoreImports : AFunction {
    protected internal static Var ReferVar;
    protected internal static AFn CoreSymbol;
    protected internal static Var UseVar;
    protected internal static AFn PelvatraCoreSymbol;
    protected internal static AFn HardCoreSymbol;

    static CoreImports() {
      ReferVar = RT.var("clojure.core", "refer");
      CoreSymbol = (AFn)Symbol.intern(null, "clojure.core");
      UseVar = RT.var("clojure.core", "use");
      PelvatraCoreSymbol = (AFn)Symbol.intern(null, "pelvatra.core");
      HardCoreSymbol = (AFn)Symbol.intern(null, "hard.core");
    }

    public override object invoke() {
      // Pushes an empty binding frame so the pop in finally has a matching frame, even if refer or
      // use throws.
      Var.pushThreadBindings(PersistentArrayMap.EMPTY);
      try {
        ((IFn)ReferVar.getRawRoot()).invoke(CoreSymbol);
        ((IFn)UseVar.getRawRoot()).invoke(PelvatraCoreSymbol, HardCoreSymbol);
        // Returns nil once the imports succeed.
        return (object)null;
      } finally {
        Var.popThreadBindings();
      }
    }

    /// <summary>
    /// Reports that only the zero-argument call is supported.
    /// </summary>
    public override bool HasArity(int arity) {
      return arity == 0;
    }
}
[Serializable]
public class RegisterLoadedLibAnimation : AFunction {
    protected internal static Var CommuteVar;
    protected internal static Var DerefVar;
    protected internal static Var LoadedLibsVar;
    protected internal static Var ConjVar;
    protected internal static AFn AnimationSymbol;

    static RegisterLoadedLibAnimation() {
      CommuteVar = RT.var("clojure.core", "commute");
      DerefVar = RT.var("clojure.core", "deref");
      LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
      ConjVar = RT.var("clojure.core", "conj");
      AnimationSymbol = (AFn)Symbol.intern(null, "hard.animation");
    }

    public override object invoke() {
      // Derefs the var *loaded-libs* to get its ref, then commutes conj on it. Given #{a}, the
      // result is #{a hard.animation}.
      return ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), AnimationSymbol);
    }

    public override bool HasArity(int arity) {
      return arity == 0;
    }
}
[Serializable]
public class AnimatorLookup : AFunction {
    protected internal static object AnimatorClass;

    static AnimatorLookup() {
      // The type is looked up by name once, when the class is first used, and then passed as the
      // component type on every call.
      AnimatorClass = RT.classForName("UnityEngine.Animator");
    }

    public override object invoke(object o) {
      return InteropGetComponentInChildren(o, AnimatorClass);
    }

    /// <summary>
    /// Calls through the shared call site. Its Target receives the site itself as the first
    /// argument, so the binder can cache a rule for the runtime type of target.
    /// </summary>
    public static object InteropGetComponentInChildren(object target, object c) {
      CallSite<AnimatorComponentLookup> site = AnimatorLookupSites.ComponentLookupSite;
      CallSite<AnimatorComponentLookup> site2 = site;
      return site.Target.Invoke(site2, target, c);
    }

    /// <summary>
    /// Only the one-argument form of (-&gt;animator o) is accepted.
    /// </summary>
    public override bool HasArity(int arity) {
      return arity == 1;
    }
}
public class AnimatorLookupSites {
    public static CallSite<AnimatorComponentLookup> ComponentLookupSite;

    static AnimatorLookupSites() {
      CreateComponentLookupSite();
    }

    /// <summary>
    /// The count passed to the binder includes the target: 2 here means target plus one argument,
    /// matching the Invoke call in AnimatorLookup.
    /// </summary>
    public static CallSite<AnimatorComponentLookup> CreateComponentLookupSite() {
      return ComponentLookupSite = CallSite<AnimatorComponentLookup>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponentInChildren", 2, false));
    }
}
[Serializable]
public class StateInfoReader : AFunction {
    protected internal static Var StateInfoFactoryVar;
    protected internal static object ZeroLayer;

    static StateInfoReader() {
      // Despite the field name, this refers to the ->animator var, so the Animator lookup follows
      // any rebinding of that var.
      StateInfoFactoryVar = RT.var("hard.animation", "->animator");
      ZeroLayer = 0L;
    }

    /// <summary>
    /// The layer is always the literal 0L, so only the base layer is queried.
    /// </summary>
    public override object invoke(object o) {
      return InteropGetCurrentAnimatorStateInfo(((IFn)StateInfoFactoryVar.getRawRoot()).invoke(o), 0L);
    }

    public static object InteropGetCurrentAnimatorStateInfo(object target, long layer) {
      CallSite<AnimatorStateInfoQuery> site = StateInfoSites.StateInfoSite;
      CallSite<AnimatorStateInfoQuery> site2 = site;
      return site.Target.Invoke(site2, target, layer);
    }

    public override bool HasArity(int arity) {
      return arity == 1;
    }
}
public class StateInfoSites {
    public static CallSite<AnimatorStateInfoQuery> StateInfoSite;

    static StateInfoSites() {
      CreateStateInfoSite();
    }

    public static CallSite<AnimatorStateInfoQuery> CreateStateInfoSite() {
      // The count 2 covers the Animator target plus the layer argument.
      return StateInfoSite = CallSite<AnimatorStateInfoQuery>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetCurrentAnimatorStateInfo", 2, false));
    }
}
[Serializable]
public class StateNameCheck : AFunction {
    protected internal static Var StateInfoLookupVar;

    static StateNameCheck() {
      StateInfoLookupVar = RT.var("hard.animation", "state-info");
    }

    /// <summary>
    /// Goes through the state-info var, not -&gt;animator, so rebinding either var affects the
    /// result.
    /// </summary>
    public override object invoke(object o, object s) {
      return InteropIsName(((IFn)StateInfoLookupVar.getRawRoot()).invoke(o), s);
    }

    public static object InteropIsName(object target, object n) {
      CallSite<StateNameMatcher> site = StateNameSites.IsNameSite;
      CallSite<StateNameMatcher> site2 = site;
      return site.Target.Invoke(site2, target, n);
    }

    public override bool HasArity(int arity) {
      return arity == 2;
    }
}
public class StateNameSites {
    public static CallSite<StateNameMatcher> IsNameSite;

    static StateNameSites() {
      CreateIsNameSite();
    }

    public static CallSite<StateNameMatcher> CreateIsNameSite() {
      return IsNameSite = CallSite<StateNameMatcher>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "IsName", 2, false));
    }
}
[Serializable]
public class PlayStateAction : AFunction {
    protected internal static Var PlayStateFactoryVar;

    static PlayStateAction() {
      PlayStateFactoryVar = RT.var("hard.animation", "->animator");
    }

    public override object invoke(object o, object s) {
      return InteropPlay(((IFn)PlayStateFactoryVar.getRawRoot()).invoke(o), s);
    }

    public static object InteropPlay(object target, object n) {
      CallSite<PlayAnimation> site = PlaySites.PlaySite;
      CallSite<PlayAnimation> site2 = site;
      return site.Target.Invoke(site2, target, n);
    }

    public override bool HasArity(int arity) {
      return arity == 2;
    }
}
public class PlaySites {
    public static CallSite<PlayAnimation> PlaySite;

    static PlaySites() {
      CreatePlaySite();
    }

    public static CallSite<PlayAnimation> CreatePlaySite() {
      return PlaySite = CallSite<PlayAnimation>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "Play", 2, false));
    }
}
[Serializable]
public class CrossFadeAction : AFunction {
    protected internal static Var CrossFadeFactoryVar;

    static CrossFadeAction() {
      CrossFadeFactoryVar = RT.var("hard.animation", "->animator");
    }

    public override object invoke(object o, object s, object t) {
      return InteropCrossFade(((IFn)CrossFadeFactoryVar.getRawRoot()).invoke(o), s, t);
    }

    public static object InteropCrossFade(object target, object arg1, object arg2) {
      CallSite<CrossFadeAnimation> site = CrossFadeSites.CrossFadeSite;
      CallSite<CrossFadeAnimation> site2 = site;
      return site.Target.Invoke(site2, target, arg1, arg2);
    }

    public override bool HasArity(int arity) {
      return arity == 3;
    }
}
public class CrossFadeSites {
    public static CallSite<CrossFadeAnimation> CrossFadeSite;

    static CrossFadeSites() {
      CreateCrossFadeSite();
    }

    public static CallSite<CrossFadeAnimation> CreateCrossFadeSite() {
      // The count 3 is the target plus s and t.
      return CrossFadeSite = CallSite<CrossFadeAnimation>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "CrossFade", 3, false));
    }
}
[Serializable]
public class BoolParamAccessor : AFunction {
    protected internal static Var ParamFactoryVar;

    static BoolParamAccessor() {
      ParamFactoryVar = RT.var("hard.animation", "->animator");
    }

    /// <summary>
    /// Three arguments (o s v) set parameter s to v through SetBool and return what the call site
    /// returns.
    /// </summary>
    public override object invoke(object o, object s, object v) {
      return InteropSetBool(((IFn)ParamFactoryVar.getRawRoot()).invoke(o), s, v);
    }

    public static object InteropSetBool(object target, object arg1, object arg2) {
      CallSite<SetBoolParam> site = BoolParamSites.SetBoolSite;
      CallSite<SetBoolParam> site2 = site;
      return site.Target.Invoke(site2, target, arg1, arg2);
    }

    /// <summary>
    /// Two arguments (o s) read parameter s through GetBool.
    /// </summary>
    public override object invoke(object o, object s) {
      return InteropGetBool(((IFn)ParamFactoryVar.getRawRoot()).invoke(o), s);
    }

    public static object InteropGetBool(object target, object n) {
      CallSite<GetBoolParam> site = BoolParamSites.GetBoolSite;
      CallSite<GetBoolParam> site2 = site;
      return site.Target.Invoke(site2, target, n);
    }

    /// <summary>
    /// Accepts exactly 2 or 3 arguments, which matches the arglists recorded for param-bool.
    /// </summary>
    public override bool HasArity(int arity) {
      return arity == 3 || arity == 2;
    }
}
public class BoolParamSites {
    public static CallSite<SetBoolParam> SetBoolSite;
    public static CallSite<GetBoolParam> GetBoolSite;

    /// <summary>
    /// Both sites are created together the first time either field is touched, so the setter and
    /// the getter are always ready at once.
    /// </summary>
    static BoolParamSites() {
      CreateSetBoolSite();
      CreateGetBoolSite();
    }

    public static CallSite<SetBoolParam> CreateSetBoolSite() {
      return SetBoolSite = CallSite<SetBoolParam>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "SetBool", 3, false));
    }

    public static CallSite<GetBoolParam> CreateGetBoolSite() {
      return GetBoolSite = CallSite<GetBoolParam>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetBool", 2, false));
    }
}
[Serializable]
public class FloatParamAccessor : AFunction {
    protected internal static Var FloatFactoryVar;

    static FloatParamAccessor() {
      FloatFactoryVar = RT.var("hard.animation", "->animator");
    }

    /// <summary>
    /// For example, (param-float o "Speed" 1.5) calls SetFloat("Speed", 1.5) on the Animator found
    /// under o.
    /// </summary>
    public override object invoke(object o, object s, object v) {
      return InteropSetFloat(((IFn)FloatFactoryVar.getRawRoot()).invoke(o), s, v);
    }

    public static object InteropSetFloat(object target, object arg1, object arg2) {
      CallSite<SetFloatParam> site = FloatParamSites.SetFloatSite;
      CallSite<SetFloatParam> site2 = site;
      return site.Target.Invoke(site2, target, arg1, arg2);
    }

    public override object invoke(object o, object s) {
      return InteropGetFloat(((IFn)FloatFactoryVar.getRawRoot()).invoke(o), s);
    }

    public static object InteropGetFloat(object target, object n) {
      CallSite<GetFloatParam> site = FloatParamSites.GetFloatSite;
      CallSite<GetFloatParam> site2 = site;
      return site.Target.Invoke(site2, target, n);
    }

    public override bool HasArity(int arity) {
      return arity == 3 || arity == 2;
    }
}
public class FloatParamSites {
    /// <summary>
    /// The setter site is bound with 3 (target, name, value) and the getter site with 2 (target,
    /// name).
    /// </summary>
    public static CallSite<SetFloatParam> SetFloatSite;
    public static CallSite<GetFloatParam> GetFloatSite;

    static FloatParamSites() {
      CreateSetFloatSite();
      CreateGetFloatSite();
    }

    public static CallSite<SetFloatParam> CreateSetFloatSite() {
      return SetFloatSite = CallSite<SetFloatParam>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "SetFloat", 3, false));
    }

    public static CallSite<GetFloatParam> CreateGetFloatSite() {
      return GetFloatSite = CallSite<GetFloatParam>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetFloat", 2, false));
    }
}
[Serializable]
public class AnimationLookup : AFunction {
    protected internal static object AnimationClass;

    static AnimationLookup() {
      AnimationClass = RT.classForName("UnityEngine.Animation");
    }

    public override object invoke(object o) {
      return InteropGetComponentInChildren(o, AnimationClass);
    }

    public static object InteropGetComponentInChildren(object target, object c) {
      // Uses its own call site, separate from AnimatorLookup, so each lookup keeps its own binding
      // cache.
      CallSite<AnimationComponentLookup> site = AnimationLookupSites.AnimationComponentSite;
      CallSite<AnimationComponentLookup> site2 = site;
      return site.Target.Invoke(site2, target, c);
    }

    public override bool HasArity(int arity) {
      return arity == 1;
    }
}
public class AnimationLookupSites {
    public static CallSite<AnimationComponentLookup> AnimationComponentSite;

    static AnimationLookupSites() {
      CreateAnimationComponentSite();
    }

    public static CallSite<AnimationComponentLookup> CreateAnimationComponentSite() {
      // Binds GetComponentInChildren with a count of 2, covering the target plus the component
      // type.
      return AnimationComponentSite = CallSite<AnimationComponentLookup>.Create((CallSiteBinder)global::clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponentInChildren", 2, false));
    }
}
