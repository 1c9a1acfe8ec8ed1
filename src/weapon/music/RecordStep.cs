/// <summary>
/// A swap! function that replaces score's entry in the map with the song minus its first note,
/// using the score and song captured at construction; for song [:a :a nil] the stored value becomes
/// (:a nil).
/// </summary>
[System.Serializable]
public class RecordStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Var ConjVar;
    protected internal static clojure.lang.Var RestVar;
    public object score;
    public object song;
    static RecordStep() {
        ConjVar = clojure.lang.RT.var("clojure.core", "conj");
        RestVar = clojure.lang.RT.var("clojure.core", "rest");
    }
    public RecordStep(object score, object song) {
        this.score = score;
        this.song = song;
    }
    public override object invoke(object _) => ((clojure.lang.IFn)ConjVar.getRawRoot()).invoke(_, (object)clojure.lang.RT.mapUniqueKeys(new object[]{score, ((clojure.lang.IFn)RestVar.getRawRoot()).invoke(song)}));
    public override bool HasArity(int arity) {
        switch (arity) {
        case 1:
            return true;
        }
        return false;
    }
}
