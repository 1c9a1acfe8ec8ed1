/// <summary>
/// Stepping function for playing a song. Only the one-argument form is declared.
/// </summary>
[System.Serializable]
public class PlaySongStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Var const__0;
    protected internal static clojure.lang.Var const__1;
    protected internal static clojure.lang.Var const__2;
    protected internal static clojure.lang.Var const__3;
    protected internal static clojure.lang.Var const__4;
    protected internal static clojure.lang.Var const__5;
    protected internal static clojure.lang.Var const__6;
    protected internal static clojure.lang.Var const__7;
    protected internal static clojure.lang.Var const__8;
    protected internal static clojure.lang.Var const__9;
    protected internal static clojure.lang.Var const__10;
    protected internal static clojure.lang.Var const__11;
    protected internal static clojure.lang.Var const__12;
    protected internal static object const__13;
    static PlaySongStep() {
        const__0 = clojure.lang.RT.var("clojure.core", "swap!");
        const__1 = clojure.lang.RT.var("weapon.music", "SONGS");
        const__2 = clojure.lang.RT.var("clojure.core", "select-keys");
        const__3 = clojure.lang.RT.var("clojure.core", "remove");
        const__4 = clojure.lang.RT.var("hard.core", "null?");
        const__5 = clojure.lang.RT.var("clojure.core", "keys");
        const__6 = clojure.lang.RT.var("clojure.core", "deref");
        const__7 = clojure.lang.RT.var("hard.core", "->go");
        const__8 = clojure.lang.RT.var("clojure.core", "get");
        const__9 = clojure.lang.RT.var("clojure.core", "first");
        const__10 = clojure.lang.RT.var("clojure.core", "keyword?");
        const__11 = clojure.lang.RT.var("weapon.music", "play");
        const__12 = clojure.lang.RT.var("clojure.core", "rand-int");
        const__13 = 8L;
    }
    public PlaySongStep() {
    }
    public override object invoke(object music) {
        // Rows destroyed since the last beat leave SONGS first.
        ((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1.getRawRoot(), const__2.getRawRoot(), (object)((clojure.lang.IFn)const__3.getRawRoot()).invoke(const__4.getRawRoot(), (object)((clojure.lang.IFn)const__5.getRawRoot()).invoke((object)((clojure.lang.IFn)const__6.getRawRoot()).invoke(const__1.getRawRoot()))));
        object score = ((clojure.lang.IFn)const__7.getRawRoot()).invoke(__interop_parent3803(__interop_transform3804(music)));
        object song = ((clojure.lang.IFn)const__8.getRawRoot()).invoke((object)((clojure.lang.IFn)const__6.getRawRoot()).invoke(const__1.getRawRoot()), score);
        object note = ((clojure.lang.IFn)const__9.getRawRoot()).invoke(song);
        object test;
        // A rest (nil) sounds nothing; a note sounds on one of the orchestra's 8 players.
        if ((test = ((clojure.lang.IFn)const__10.getRawRoot()).invoke(note)) != null && (!(test is bool) || (bool)test)) {
            ((clojure.lang.IFn)const__11.getRawRoot()).invoke(note, (object)((clojure.lang.IFn)const__12.getRawRoot()).invoke(const__13));
        }
        return ((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1.getRawRoot(), (object)new RecordStep(score, song));
    }
    /// <summary>
    /// Reads the "parent" member of target through a DLR call site that is bound at runtime. The
    /// target's type is not known until the call is made.
    /// </summary>
    public static object __interop_parent3803(object target) {
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__0__get____global = PlaySongStepSites.__site__0__get____global__;
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> site = __site__0__get____global;
        return __site__0__get____global.Target.Invoke((System.Runtime.CompilerServices.CallSite)site, target);
    }
    /// <summary>
    /// Does the same as the method above, but for the "transform" member.
    /// </summary>
    public static object __interop_transform3804(object target) {
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__1__get____global = PlaySongStepSites.__site__1__get____global__;
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> site = __site__1__get____global;
        return __site__1__get____global.Target.Invoke((System.Runtime.CompilerServices.CallSite)site, target);
    }
    public override bool HasArity(int ab) {
        switch (ab) {
        case 1:
            return true;
        }
        return false;
    }
}
/// <summary>
/// Holds the call sites shared by the interop helpers. They are created once, in the static
/// constructor, so their binding caches are reused from call to call.
/// </summary>
public class PlaySongStepSites {
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__0__get____global__;
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__1__get____global__;
    static PlaySongStepSites() {
        __site__0__get____global_setter();
        __site__1__get____global_setter();
    }
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__0__get____global_setter() => __site__0__get____global__ = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "parent", false));
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> __site__1__get____global_setter() => __site__1__get____global__ = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "transform", false));
}
