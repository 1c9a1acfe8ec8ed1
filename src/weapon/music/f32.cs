/// <summary>
/// Builds the view for one score row: it clones the score, ball and line templates, colours the
/// ball from the song, records the row and places one ball per note.
/// </summary>
[System.Serializable]
public class InitializeBallView : clojure.lang.AFunction {
    protected internal static clojure.lang.Var const__0;
    protected internal static clojure.lang.Keyword const__1;
    protected internal static clojure.lang.Keyword const__2;
    protected internal static clojure.lang.Keyword const__3;
    protected internal static clojure.lang.Var const__4;
    protected internal static clojure.lang.Var const__5;
    protected internal static clojure.lang.Var const__6;
    protected internal static object const__7;
    protected internal static object const__8;
    protected internal static object const__9;
    protected internal static object const__10;
    protected internal static clojure.lang.AFn const__11;
    protected internal static clojure.lang.Var const__12;
    protected internal static clojure.lang.Var const__13;
    protected internal static clojure.lang.Var const__14;
    protected internal static clojure.lang.Var const__15;
    protected internal static clojure.lang.Var const__16;
    protected internal static clojure.lang.Var const__17;
    protected internal static clojure.lang.Var const__18;
    protected internal static clojure.lang.Var const__19;
    protected internal static object const__20;
    protected internal static clojure.lang.Var const__21;
    protected internal static object const__22;
    protected internal static object const__23;
    protected internal static clojure.lang.Var const__24;
    protected internal static object const__25;
    protected internal static object const__26;
    protected internal static object const__27;
    protected internal static clojure.lang.AFn const__28;
    protected internal static clojure.lang.Var const__29;
    static InitializeBallView() {
        const__0 = clojure.lang.RT.var("hard.core", "clone!");
        const__1 = clojure.lang.RT.keyword((string)null, "ui:score");
        const__2 = clojure.lang.RT.keyword((string)null, "ui:ball");
        const__3 = clojure.lang.RT.keyword((string)null, "ui:line");
        const__4 = clojure.lang.RT.var("hard.core", "child-named");
        const__5 = clojure.lang.RT.var("hard.core", "color");
        const__6 = clojure.lang.RT.var("hard.core", "v+");
        const__7 = 0L;
        const__8 = 0L;
        const__9 = 0L;
        const__10 = -0.5;
        const__11 = (clojure.lang.AFn)(object)clojure.lang.RT.vector(new object[]{0L, 0L, 0L, -0.5});
        const__12 = clojure.lang.RT.var("clojure.core", "swap!");
        const__13 = clojure.lang.RT.var("weapon.music", "SONGS");
        const__14 = clojure.lang.RT.var("clojure.core", "dorun");
        const__15 = clojure.lang.RT.var("clojure.core", "map-indexed");
        const__16 = clojure.lang.RT.var("hard.core", "find-name");
        const__17 = clojure.lang.RT.var("hard.core", "parent!");
        const__18 = clojure.lang.RT.var("hard.core", "position!");
        const__19 = clojure.lang.RT.var("hard.core", "->v3");
        const__20 = 0L;
        const__21 = clojure.lang.RT.var("clojure.core", "*");
        const__22 = 30L;
        const__23 = 0L;
        const__24 = clojure.lang.RT.var("hard.core", "local-scale!");
        const__25 = 4L;
        const__26 = 4L;
        const__27 = 4L;
        const__28 = (clojure.lang.AFn)(object)clojure.lang.RT.vector(new object[]{4L, 4L, 4L});
        const__29 = clojure.lang.RT.var("weapon.music", "s1");
    }
    public InitializeBallView() {
    }
    public override object invoke(object score, object i, object song) {
        object score2 = ((clojure.lang.IFn)const__0.getRawRoot()).invoke((object)const__1);
        object ball = ((clojure.lang.IFn)const__0.getRawRoot()).invoke((object)const__2);
        object line = ((clojure.lang.IFn)const__0.getRawRoot()).invoke((object)const__3);
        object sound = ((clojure.lang.IFn)const__4.getRawRoot()).invoke(score2, (object)"music");
        // song is treated as a vector and added element-wise to [0 0 0 -0.5], so only the fourth
        // (alpha) component goes down by 0.5, for example from 1.0 to 0.5.
        object COLORS = ((clojure.lang.IFn)const__5.getRawRoot()).invoke((object)((clojure.lang.IFn)const__6.getRawRoot()).invoke(song, (object)const__11));
        // The colour is set on the ball template before the clones are made, so every ball cloned
        // from it takes on this colour.
        clojure.lang.Reflector.SetInstanceFieldOrProperty(__interop_GetComponent3834(ball, "Image"), "color", COLORS);
        ((clojure.lang.IFn)const__12.getRawRoot()).invoke((object)const__13.getRawRoot(), (object)new ScoreRecord(score2, score));
        ((clojure.lang.IFn)const__14.getRawRoot()).invoke((object)((clojure.lang.IFn)const__15.getRawRoot()).invoke((object)new BallStep(sound, ball), score));
        object scores = ((clojure.lang.IFn)const__16.getRawRoot()).invoke((object)"scores");
        object scoresFound;
        // If no "scores" object is found, the row stays wherever it was cloned and is not
        // parented.
        if ((scoresFound = (scores)) != null && (!(scoresFound is bool) || (bool)scoresFound) && scores != null) {
            ((clojure.lang.IFn)const__17.getRawRoot()).invoke(score2, (object)scores);
            ((clojure.lang.IFn)const__18.getRawRoot()).invoke(score2, (object)((clojure.lang.IFn)const__6.getRawRoot()).invoke((object)((clojure.lang.IFn)const__19.getRawRoot()).invoke((object)scores), (object)clojure.lang.RT.vector(new object[]{const__20, clojure.lang.Numbers.multiply(i, const__22), const__23})));
        }
        ((clojure.lang.IFn)const__24.getRawRoot()).invoke(sound, (object)const__28);
        ((clojure.lang.IFn)const__29.getRawRoot()).invoke(sound);
        // Returns the input score paired with the cloned row object.
        return clojure.lang.RT.vector(new object[]{score, score2});
    }
    /// <summary>
    /// Calls GetComponent on target through a runtime-bound call site, passing the component type
    /// as a name string.
    /// </summary>
    public static object __interop_GetComponent3834(object target, object __temp_1) {
        System.Runtime.CompilerServices.CallSite<GetComponentSite> __site__0__invoke__get____global_m__4_d__4 = InitializeBallViewSites.__site__0__invoke__get____global_M__4_D__4__;
        System.Runtime.CompilerServices.CallSite<GetComponentSite> site = __site__0__invoke__get____global_m__4_d__4;
        return __site__0__invoke__get____global_m__4_d__4.Target.Invoke(site, target, __temp_1);
    }
    public override bool HasArity(int ab) {
        switch (ab) {
        case 3:
            return true;
        }
        return false;
    }
}
public class InitializeBallViewSites {
    public static System.Runtime.CompilerServices.CallSite<GetComponentSite> __site__0__invoke__get____global_M__4_D__4__;
    static InitializeBallViewSites() => __site__0__invoke__get____global_m__4_d__4_setter();
    public static System.Runtime.CompilerServices.CallSite<GetComponentSite> __site__0__invoke__get____global_m__4_d__4_setter() => __site__0__invoke__get____global_M__4_D__4__ = System.Runtime.CompilerServices.CallSite<GetComponentSite>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
}
