/// <summary>
/// Composes a random song as one vector of sound names and nil rests. The two-argument form picks
/// eight shuffled sound names and builds pattern runs through SoundSequence. The zero-argument form
/// calls the compose var with the defaults 20 and 4, so it reaches whatever that var currently
/// holds.
/// </summary>
[System.Serializable]
public class SongComposer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ComposeVar;
    protected internal static object DefaultPatternCount;
    protected internal static object DefaultChallenge;
    protected internal static clojure.lang.Var TakeVar;
    protected internal static object SoundCount;
    protected internal static clojure.lang.Var ShuffleVar;
    protected internal static clojure.lang.Var KeysVar;
    protected internal static clojure.lang.Var SoundNamesVar;
    protected internal static clojure.lang.Var VecVar;
    protected internal static clojure.lang.Var ApplyVar;
    protected internal static clojure.lang.Var ConcatVar;
    protected internal static clojure.lang.Var RangeVar;
    static SongComposer() {
        ComposeVar = clojure.lang.RT.var("weapon.music", "compose");
        DefaultPatternCount = 20L;
        DefaultChallenge = 4L;
        TakeVar = clojure.lang.RT.var("clojure.core", "take");
        SoundCount = 8L;
        ShuffleVar = clojure.lang.RT.var("clojure.core", "shuffle");
        KeysVar = clojure.lang.RT.var("clojure.core", "keys");
        SoundNamesVar = clojure.lang.RT.var("weapon.music", "sound-names");
        VecVar = clojure.lang.RT.var("clojure.core", "vec");
        ApplyVar = clojure.lang.RT.var("clojure.core", "apply");
        ConcatVar = clojure.lang.RT.var("clojure.core", "concat");
        RangeVar = clojure.lang.RT.var("clojure.core", "range");
    }
    public SongComposer() {
    }
    public override object invoke(object pattern, object challenge) {
        // shuffle then take gives up to eight distinct keys of sound-names in random order; a
        // smaller map yields fewer.
        object sounds = ((clojure.lang.IFn)TakeVar.getRawRoot()).invoke(SoundCount, (object)((clojure.lang.IFn)ShuffleVar.getRawRoot()).invoke((object)((clojure.lang.IFn)KeysVar.getRawRoot()).invoke((object)SoundNamesVar.getRawRoot())));
        clojure.lang.IFn vecFn = (clojure.lang.IFn)VecVar.getRawRoot();
        clojure.lang.IFn applyFn = (clojure.lang.IFn)ApplyVar.getRawRoot();
        object concatFn = ConcatVar.getRawRoot();
        object soundSequence = new SoundSequence(sounds, challenge);
        // Only the count of the range matters, because each index becomes one run.
        object indices = ((clojure.lang.IFn)RangeVar.getRawRoot()).invoke(pattern);
        // apply concat joins the runs, and vec realizes the whole lazy result now. With pattern 20
        // and challenge 4 that is 20 runs of 4 to 6 notes plus 0 to 2 rests, so 80 to 160 entries.
        return vecFn.invoke((object)applyFn.invoke(concatFn, (object)((clojure.lang.IFn)soundSequence).invoke(indices)));
    }
    public override object invoke() => ((clojure.lang.IFn)ComposeVar.getRawRoot()).invoke(DefaultPatternCount, DefaultChallenge);
    public override bool HasArity(int arity) {
        switch (arity) {
        case 2:
            return true;
        case 0:
            return true;
        }
        return false;
    }
}
