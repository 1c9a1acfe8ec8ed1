/// <summary>
/// Closure holding one step of the lazy sound sequence; it only takes zero arguments, since LazySeq
/// calls it without any when the sequence is first walked.
/// </summary>
[System.Serializable]
public class ChallengeSoundSeq : clojure.lang.AFunction {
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
    protected internal static clojure.lang.Var const__13;
    protected internal static clojure.lang.Var const__14;
    protected internal static object const__15;
    protected internal static clojure.lang.Var const__16;
    protected internal static clojure.lang.Var const__17;
    protected internal static clojure.lang.Var const__18;
    /// <summary>
    /// Refers back to the SoundSequence that created this step, so the rest of the sequence can be
    /// produced by calling it again.
    /// </summary>
    public object iter;
    public object sounds;
    public object challenge;
    /// <summary>
    /// The part of the index range not consumed yet; an empty or nil value means the sequence ends
    /// here.
    /// </summary>
    public object RemainingSounds;
    /// <summary>
    /// Resolves each core var once, when the class loads, so that every step can read the current
    /// root without looking the name up again.
    /// </summary>
    static ChallengeSoundSeq() {
        const__0 = clojure.lang.RT.var("clojure.core", "seq");
        const__1 = clojure.lang.RT.var("clojure.core", "chunked-seq?");
        const__2 = clojure.lang.RT.var("clojure.core", "chunk-first");
        const__3 = clojure.lang.RT.var("clojure.core", "int");
        const__4 = clojure.lang.RT.var("clojure.core", "count");
        const__5 = clojure.lang.RT.var("clojure.core", "chunk-buffer");
        const__6 = clojure.lang.RT.var("clojure.core", "chunk-cons");
        const__7 = clojure.lang.RT.var("clojure.core", "chunk");
        const__8 = clojure.lang.RT.var("clojure.core", "chunk-rest");
        const__9 = clojure.lang.RT.var("clojure.core", "first");
        const__10 = clojure.lang.RT.var("clojure.core", "cons");
        const__11 = clojure.lang.RT.var("clojure.core", "concat");
        const__12 = clojure.lang.RT.var("clojure.core", "take");
        const__13 = clojure.lang.RT.var("clojure.core", "+");
        const__14 = clojure.lang.RT.var("clojure.core", "rand-int");
        // Upper bound handed to rand-int, whose result always falls in 0 to 2.
        const__15 = 3L;
        const__16 = clojure.lang.RT.var("clojure.core", "repeat");
        const__17 = clojure.lang.RT.var("clojure.core", "rand-nth");
        const__18 = clojure.lang.RT.var("clojure.core", "rest");
    }
    public ChallengeSoundSeq(object iter2, object sounds2, object challenge2, object remainingSounds2) {
        iter = iter2;
        sounds = sounds2;
        challenge = challenge2;
        RemainingSounds = remainingSounds2;
    }
    public override object invoke() {
        // Per index: a run of one random sound, challenge to challenge + 2 long, then 0 to 2 rests.
        System.Func<object> run = () => {
            object length = ((clojure.lang.IFn)const__13.getRawRoot()).invoke(challenge, (object)((clojure.lang.IFn)const__14.getRawRoot()).invoke(const__15));
            object notes = ((clojure.lang.IFn)const__12.getRawRoot()).invoke(length, (object)((clojure.lang.IFn)const__16.getRawRoot()).invoke((object)((clojure.lang.IFn)const__17.getRawRoot()).invoke(sounds)));
            object rests = ((clojure.lang.IFn)const__12.getRawRoot()).invoke((object)((clojure.lang.IFn)const__14.getRawRoot()).invoke(const__15), (object)((clojure.lang.IFn)const__16.getRawRoot()).invoke((object)null));
            return ((clojure.lang.IFn)const__11.getRawRoot()).invoke(notes, rests);
        };
        object s = ((clojure.lang.IFn)const__0.getRawRoot()).invoke(RemainingSounds);
        object test;
        if ((test = s) == null || test is bool && !(bool)test) {
            return null;
        }
        if ((test = ((clojure.lang.IFn)const__1.getRawRoot()).invoke(s)) != null && (!(test is bool) || (bool)test)) {
            object chunk = ((clojure.lang.IFn)const__2.getRawRoot()).invoke(s);
            int size = clojure.lang.RT.intCast(((clojure.lang.IFn)const__4.getRawRoot()).invoke(chunk));
            object buffer = ((clojure.lang.IFn)const__5.getRawRoot()).invoke((object)size);
            for (int i = 0; i < size; i++) {
                ((clojure.lang.ChunkBuffer)buffer).add(run());
            }
            return ((clojure.lang.IFn)const__6.getRawRoot()).invoke((object)((clojure.lang.IFn)const__7.getRawRoot()).invoke(buffer), (object)((clojure.lang.IFn)iter).invoke((object)((clojure.lang.IFn)const__8.getRawRoot()).invoke(s)));
        }
        return ((clojure.lang.IFn)const__10.getRawRoot()).invoke(run(), (object)((clojure.lang.IFn)iter).invoke((object)((clojure.lang.IFn)const__18.getRawRoot()).invoke(s)));
    }
    /// <summary>
    /// Only the zero-argument form exists, which matches how LazySeq calls its body.
    /// </summary>
    public override bool HasArity(int ab) {
        switch (ab) {
        case 0:
            return true;
        }
        return false;
    }
}
