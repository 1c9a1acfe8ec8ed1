/// <summary>
/// Advances one row's song by a single beat, given a music object whose parent is that row's score
/// object. It first prunes SONGS of keys for which null? is true. It then looks up the row's
/// remaining notes, plays the first one if it is a keyword, and stores the rest back under the same
/// key through RecordStep. Repeated calls therefore walk the note sequence one entry per call until
/// it runs out.
/// </summary>
[System.Serializable]
public class PlaySongStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Var SwapVar;
    protected internal static clojure.lang.Var SongsVar;
    protected internal static clojure.lang.Var SelectKeysVar;
    protected internal static clojure.lang.Var RemoveVar;
    protected internal static clojure.lang.Var NullVar;
    protected internal static clojure.lang.Var KeysVar;
    protected internal static clojure.lang.Var DerefVar;
    protected internal static clojure.lang.Var GoVar;
    protected internal static clojure.lang.Var GetVar;
    protected internal static clojure.lang.Var FirstVar;
    protected internal static clojure.lang.Var KeywordPredVar;
    protected internal static clojure.lang.Var PlayVar;
    protected internal static clojure.lang.Var RandIntVar;
    protected internal static object OrchestraPlayerCount;
    static PlaySongStep() {
        SwapVar = clojure.lang.RT.var("clojure.core", "swap!");
        SongsVar = clojure.lang.RT.var("weapon.music", "SONGS");
        SelectKeysVar = clojure.lang.RT.var("clojure.core", "select-keys");
        RemoveVar = clojure.lang.RT.var("clojure.core", "remove");
        NullVar = clojure.lang.RT.var("hard.core", "null?");
        KeysVar = clojure.lang.RT.var("clojure.core", "keys");
        DerefVar = clojure.lang.RT.var("clojure.core", "deref");
        GoVar = clojure.lang.RT.var("hard.core", "->go");
        GetVar = clojure.lang.RT.var("clojure.core", "get");
        FirstVar = clojure.lang.RT.var("clojure.core", "first");
        KeywordPredVar = clojure.lang.RT.var("clojure.core", "keyword?");
        PlayVar = clojure.lang.RT.var("weapon.music", "play");
        RandIntVar = clojure.lang.RT.var("clojure.core", "rand-int");
        // Exclusive bound for rand-int, so the player argument is 0 through 7.
        OrchestraPlayerCount = 8L;
    }
    public PlaySongStep() {
    }
    public override object invoke(object music) {
        // Rows destroyed since the last beat leave SONGS first.
        ((clojure.lang.IFn)SwapVar.getRawRoot()).invoke(SongsVar.getRawRoot(), SelectKeysVar.getRawRoot(), (object)((clojure.lang.IFn)RemoveVar.getRawRoot()).invoke(NullVar.getRawRoot(), (object)((clojure.lang.IFn)KeysVar.getRawRoot()).invoke((object)((clojure.lang.IFn)DerefVar.getRawRoot()).invoke(SongsVar.getRawRoot()))));
        // The row key is recovered from the hierarchy as the game object of music's parent
        // transform, which matches the score object InitializeBallView stored when music is that
        // row's child named music.
        object score = ((clojure.lang.IFn)GoVar.getRawRoot()).invoke(GetParent(GetTransform(music)));
        // An unknown score gives nil here, so nothing plays and RecordStep then stores an empty
        // rest under that key.
        object song = ((clojure.lang.IFn)GetVar.getRawRoot()).invoke((object)((clojure.lang.IFn)DerefVar.getRawRoot()).invoke(SongsVar.getRawRoot()), score);
        object note = ((clojure.lang.IFn)FirstVar.getRawRoot()).invoke(song);
        object test;
        // A rest (nil) sounds nothing; a note sounds on one of the orchestra's 8 players.
        if ((test = ((clojure.lang.IFn)KeywordPredVar.getRawRoot()).invoke(note)) != null && (!(test is bool) || (bool)test)) {
            ((clojure.lang.IFn)PlayVar.getRawRoot()).invoke(note, (object)((clojure.lang.IFn)RandIntVar.getRawRoot()).invoke(OrchestraPlayerCount));
        }
        // Once the song is exhausted, rest keeps yielding an empty sequence and the row stays
        // silent. The return value is the new SONGS map.
        return ((clojure.lang.IFn)SwapVar.getRawRoot()).invoke(SongsVar.getRawRoot(), (object)new RecordStep(score, song));
    }
    /// <summary>
    /// Reads the zero-arity member parent from target through a cached dynamic call site.
    /// </summary>
    public static object GetParent(object target) {
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> site = PlaySongStepSites.ParentSite;
        return site.Target.Invoke((System.Runtime.CompilerServices.CallSite)site, target);
    }
    /// <summary>
    /// Reads the zero-arity member transform the same way; in invoke it runs first and its result
    /// feeds GetParent.
    /// </summary>
    public static object GetTransform(object target) {
        System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> site = PlaySongStepSites.TransformSite;
        return site.Target.Invoke((System.Runtime.CompilerServices.CallSite)site, target);
    }
    public override bool HasArity(int arity) {
        switch (arity) {
        case 1:
            return true;
        }
        return false;
    }
}
/// <summary>
/// Call sites for the two member reads are created once by the static constructor; each create
/// method stores its site in the field and returns it.
/// </summary>
public class PlaySongStepSites {
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> ParentSite;
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> TransformSite;
    static PlaySongStepSites() {
        CreateParentSite();
        CreateTransformSite();
    }
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CreateParentSite() => ParentSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "parent", false));
    public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> CreateTransformSite() => TransformSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "transform", false));
}
