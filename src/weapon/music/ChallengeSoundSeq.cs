/// <summary>
/// Runs one step of a lazy sequence that turns a sequence of indices into a sequence of random
/// runs. It makes one run per element and ignores the elements' values. When the input is chunked
/// it fills a chunk buffer with as many runs as the first chunk holds and conses that chunk onto
/// the rest; otherwise it conses a single run. The rest comes from calling iter, the SoundSequence
/// that built this step, on the remaining input, which wraps it in a new LazySeq so later runs are
/// made only when read. An empty input ends the sequence with nil.
/// </summary>
[System.Serializable]
public class ChallengeSoundSeq : clojure.lang.AFunction {
    protected internal static clojure.lang.Var SeqVar;
    protected internal static clojure.lang.Var ChunkedSeqPredVar;
    protected internal static clojure.lang.Var ChunkFirstVar;
    protected internal static clojure.lang.Var IntVar;
    protected internal static clojure.lang.Var CountVar;
    protected internal static clojure.lang.Var ChunkBufferVar;
    protected internal static clojure.lang.Var ChunkConsVar;
    protected internal static clojure.lang.Var ChunkVar;
    protected internal static clojure.lang.Var ChunkRestVar;
    protected internal static clojure.lang.Var FirstVar;
    protected internal static clojure.lang.Var ConsVar;
    protected internal static clojure.lang.Var ConcatVar;
    protected internal static clojure.lang.Var TakeVar;
    protected internal static clojure.lang.Var PlusVar;
    protected internal static clojure.lang.Var RandIntVar;
    protected internal static object RandIntBound;
    protected internal static clojure.lang.Var RepeatVar;
    protected internal static clojure.lang.Var RandNthVar;
    protected internal static clojure.lang.Var RestVar;
    /// <summary>
    /// Called with the leftover input to build the tail of the sequence.
    /// </summary>
    public object iter;
    public object sounds;
    public object challenge;
    /// <summary>
    /// The input still to be consumed; only its length matters, since each element yields one run.
    /// </summary>
    public object RemainingSounds;
    static ChallengeSoundSeq() {
        SeqVar = clojure.lang.RT.var("clojure.core", "seq");
        ChunkedSeqPredVar = clojure.lang.RT.var("clojure.core", "chunked-seq?");
        ChunkFirstVar = clojure.lang.RT.var("clojure.core", "chunk-first");
        IntVar = clojure.lang.RT.var("clojure.core", "int");
        CountVar = clojure.lang.RT.var("clojure.core", "count");
        ChunkBufferVar = clojure.lang.RT.var("clojure.core", "chunk-buffer");
        ChunkConsVar = clojure.lang.RT.var("clojure.core", "chunk-cons");
        ChunkVar = clojure.lang.RT.var("clojure.core", "chunk");
        ChunkRestVar = clojure.lang.RT.var("clojure.core", "chunk-rest");
        FirstVar = clojure.lang.RT.var("clojure.core", "first");
        ConsVar = clojure.lang.RT.var("clojure.core", "cons");
        ConcatVar = clojure.lang.RT.var("clojure.core", "concat");
        TakeVar = clojure.lang.RT.var("clojure.core", "take");
        PlusVar = clojure.lang.RT.var("clojure.core", "+");
        RandIntVar = clojure.lang.RT.var("clojure.core", "rand-int");
        // Exclusive bound for rand-int, so both the extra run length and the rest count are 0, 1
        // or 2.
        RandIntBound = 3L;
        RepeatVar = clojure.lang.RT.var("clojure.core", "repeat");
        RandNthVar = clojure.lang.RT.var("clojure.core", "rand-nth");
        RestVar = clojure.lang.RT.var("clojure.core", "rest");
    }
    public ChallengeSoundSeq(object iter, object sounds, object challenge, object remainingSounds) {
        this.iter = iter;
        this.sounds = sounds;
        this.challenge = challenge;
        RemainingSounds = remainingSounds;
    }
    public override object invoke() {
        // Per index: a run of one random sound, challenge to challenge + 2 long, then 0 to 2 rests.
        System.Func<object> run = () => {
            // With challenge 4 the run is 4, 5 or 6 notes long.
            object length = ((clojure.lang.IFn)PlusVar.getRawRoot()).invoke(challenge, (object)((clojure.lang.IFn)RandIntVar.getRawRoot()).invoke(RandIntBound));
            // rand-nth is called once per run, so every note in the run is the same sound.
            object notes = ((clojure.lang.IFn)TakeVar.getRawRoot()).invoke(length, (object)((clojure.lang.IFn)RepeatVar.getRawRoot()).invoke((object)((clojure.lang.IFn)RandNthVar.getRawRoot()).invoke(sounds)));
            // Rests are nil entries, which later play nothing and place no ball.
            object rests = ((clojure.lang.IFn)TakeVar.getRawRoot()).invoke((object)((clojure.lang.IFn)RandIntVar.getRawRoot()).invoke(RandIntBound), (object)((clojure.lang.IFn)RepeatVar.getRawRoot()).invoke((object)null));
            return ((clojure.lang.IFn)ConcatVar.getRawRoot()).invoke(notes, rests);
        };
        object s = ((clojure.lang.IFn)SeqVar.getRawRoot()).invoke(RemainingSounds);
        object test;
        if ((test = s) == null || test is bool && !(bool)test) {
            return null;
        }
        // The chunked path keeps the input's chunk boundaries, so an n-element chunk becomes n
        // runs in one step.
        if ((test = ((clojure.lang.IFn)ChunkedSeqPredVar.getRawRoot()).invoke(s)) != null && (!(test is bool) || (bool)test)) {
            object chunk = ((clojure.lang.IFn)ChunkFirstVar.getRawRoot()).invoke(s);
            int size = clojure.lang.RT.intCast(((clojure.lang.IFn)CountVar.getRawRoot()).invoke(chunk));
            object buffer = ((clojure.lang.IFn)ChunkBufferVar.getRawRoot()).invoke((object)size);
            for (int i = 0; i < size; i++) {
                ((clojure.lang.ChunkBuffer)buffer).add(run());
            }
            // The tail comes from chunk-rest, skipping the whole chunk just consumed.
            return ((clojure.lang.IFn)ChunkConsVar.getRawRoot()).invoke((object)((clojure.lang.IFn)ChunkVar.getRawRoot()).invoke(buffer), (object)((clojure.lang.IFn)iter).invoke((object)((clojure.lang.IFn)ChunkRestVar.getRawRoot()).invoke(s)));
        }
        // Unchunked input advances one element at a time through rest.
        return ((clojure.lang.IFn)ConsVar.getRawRoot()).invoke(run(), (object)((clojure.lang.IFn)iter).invoke((object)((clojure.lang.IFn)RestVar.getRawRoot()).invoke(s)));
    }
    public override bool HasArity(int arity) {
        switch (arity) {
        case 0:
            return true;
        }
        return false;
    }
}
