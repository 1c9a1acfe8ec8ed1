/// <summary>
/// A swap! function that conjes the one-entry map {score song} onto the current map, adding the
/// score object's entry or replacing an existing one with the full song.
/// </summary>
[System.Serializable]
public class ScoreRecord : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ConjVar;
    public object score;
    public object song;
    static ScoreRecord() => ConjVar = clojure.lang.RT.var("clojure.core", "conj");
    public ScoreRecord(object score, object song) {
        this.score = score;
        this.song = song;
    }
    public override object invoke(object _) => ((clojure.lang.IFn)ConjVar.getRawRoot()).invoke(_, (object)clojure.lang.RT.mapUniqueKeys(new object[]{score, song}));
    public override bool HasArity(int arity) {
        switch (arity) {
        case 1:
            return true;
        }
        return false;
    }
}
