/// <summary>
/// Builds a song vector out of a pattern count and a challenge value, or with default arguments
/// when given none.
/// </summary>
[System.Serializable]
public class SongComposer : clojure.lang.AFunction {
    protected internal static clojure.lang.Var const__0;
    protected internal static object const__1;
    protected internal static object const__2;
    protected internal static clojure.lang.Var const__3;
    protected internal static object const__4;
    protected internal static clojure.lang.Var const__5;
    protected internal static clojure.lang.Var const__6;
    protected internal static clojure.lang.Var const__7;
    protected internal static clojure.lang.Var const__8;
    protected internal static clojure.lang.Var const__9;
    protected internal static clojure.lang.Var const__10;
    protected internal static clojure.lang.Var const__11;
    static SongComposer() {
        const__0 = clojure.lang.RT.var("weapon.music", "compose");
        const__1 = 20L;
        const__2 = 4L;
        const__3 = clojure.lang.RT.var("clojure.core", "take");
        const__4 = 8L;
        const__5 = clojure.lang.RT.var("clojure.core", "shuffle");
        const__6 = clojure.lang.RT.var("clojure.core", "keys");
        const__7 = clojure.lang.RT.var("weapon.music", "sound-names");
        const__8 = clojure.lang.RT.var("clojure.core", "vec");
        const__9 = clojure.lang.RT.var("clojure.core", "apply");
        const__10 = clojure.lang.RT.var("clojure.core", "concat");
        const__11 = clojure.lang.RT.var("clojure.core", "range");
    }
    public SongComposer() {
    }
    public override object invoke(object pattern, object challenge) {
        // Keeps 8 sound names taken from a shuffled key set. If sound-names holds fewer than 8
        // keys, take returns all of them and no error is raised.
        object sounds = ((clojure.lang.IFn)const__3.getRawRoot()).invoke(const__4, (object)((clojure.lang.IFn)const__5.getRawRoot()).invoke((object)((clojure.lang.IFn)const__6.getRawRoot()).invoke((object)const__7.getRawRoot())));
        clojure.lang.IFn vecFn = (clojure.lang.IFn)const__8.getRawRoot();
        clojure.lang.IFn applyFn = (clojure.lang.IFn)const__9.getRawRoot();
        object concatFn = const__10.getRawRoot();
        object soundSequence = new SoundSequence(sounds, challenge);
        // The pattern count is passed to range, so a pattern of 20 gives indices 0 to 19, and a
        // pattern of 0 gives an empty song.
        object indices = ((clojure.lang.IFn)const__11.getRawRoot()).invoke(pattern);
        // vec makes the result eager, so the random choices are made once here and not again every
        // time the song is read.
        return vecFn.invoke((object)applyFn.invoke(concatFn, (object)((clojure.lang.IFn)soundSequence).invoke(indices)));
    }
    /// <summary>
    /// The zero-argument form calls compose with the preset values 20 and 4.
    /// </summary>
    public override object invoke() => ((clojure.lang.IFn)const__0.getRawRoot()).invoke(const__1, const__2);
    public override bool HasArity(int ab) {
        switch (ab) {
        case 2:
            return true;
        case 0:
            return true;
        }
        return false;
    }
}
