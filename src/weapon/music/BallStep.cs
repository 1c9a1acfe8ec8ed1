/// <summary>
/// Per-note callback used by map-indexed. It receives the index and the note value, and clones the
/// ball prototype for each note.
/// </summary>
[System.Serializable]
public class BallStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Var const__0;
    protected internal static clojure.lang.Var const__1;
    protected internal static clojure.lang.Var const__2;
    protected internal static clojure.lang.Var const__3;
    protected internal static clojure.lang.Var const__4;
    protected internal static clojure.lang.Var const__5;
    protected internal static object const__6;
    protected internal static object const__7;
    protected internal static object const__8;
    protected internal static clojure.lang.Var const__9;
    public object music;
    public object ball;
    static BallStep() {
        const__0 = clojure.lang.RT.var("clojure.core", "not");
        const__1 = clojure.lang.RT.var("clojure.core", "nil?");
        const__2 = clojure.lang.RT.var("hard.core", "parent!");
        const__3 = clojure.lang.RT.var("hard.core", "clone!");
        const__4 = clojure.lang.RT.var("hard.core", "v+");
        const__5 = clojure.lang.RT.var("clojure.core", "*");
        const__6 = 4L;
        const__7 = 0L;
        const__8 = 0L;
        const__9 = clojure.lang.RT.var("hard.core", "->v3");
    }
    public BallStep(object music2, object ball2) {
        music = music2;
        ball = ball2;
    }
    public override object invoke(object i, object ball2) {
        // Notes that are nil get no ball and yield nil; any other value, including false, still
        // produces one.
        object ball3 = ((clojure.lang.IFn)const__0.getRawRoot()).invoke((object)clojure.lang.Util.identical((object)ball2, (object)null));
        object ball4;
        // The clone sits at x = i * 4 from the music object's position, so note 3 lands 12 units
        // along x, and it is then reparented under music.
        return (ball4 = (ball3)) != null && (!(ball4 is bool) || (bool)ball4) ? ((clojure.lang.IFn)const__2.getRawRoot()).invoke((object)((clojure.lang.IFn)const__3.getRawRoot()).invoke(ball, (object)((clojure.lang.IFn)const__4.getRawRoot()).invoke((object)clojure.lang.RT.vector(new object[]{clojure.lang.Numbers.multiply(i, const__6), const__7, const__8}), (object)((clojure.lang.IFn)const__9.getRawRoot()).invoke(music))), music) : (object)null;
    }
    public override bool HasArity(int ab) {
        switch (ab) {
        case 2:
            return true;
        }
        return false;
    }
}
