/// <summary>
/// Per-note callback used by map-indexed. It receives the index and the note value, and clones the
/// ball prototype for each note.
/// </summary>
[System.Serializable]
public class BallStep : clojure.lang.AFunction {
    protected internal static clojure.lang.Var NotVar;
    protected internal static clojure.lang.Var NilPredVar;
    protected internal static clojure.lang.Var ParentVar;
    protected internal static clojure.lang.Var CloneVar;
    protected internal static clojure.lang.Var VPlusVar;
    protected internal static clojure.lang.Var MultiplyVar;
    protected internal static object BallSpacing;
    protected internal static object OffsetY;
    protected internal static object OffsetZ;
    protected internal static clojure.lang.Var V3ConstructorVar;
    public object music;
    public object ball;
    static BallStep() {
        NotVar = clojure.lang.RT.var("clojure.core", "not");
        NilPredVar = clojure.lang.RT.var("clojure.core", "nil?");
        ParentVar = clojure.lang.RT.var("hard.core", "parent!");
        CloneVar = clojure.lang.RT.var("hard.core", "clone!");
        VPlusVar = clojure.lang.RT.var("hard.core", "v+");
        MultiplyVar = clojure.lang.RT.var("clojure.core", "*");
        BallSpacing = 4L;
        OffsetY = 0L;
        OffsetZ = 0L;
        V3ConstructorVar = clojure.lang.RT.var("hard.core", "->v3");
    }
    public BallStep(object music2, object ball2) {
        music = music2;
        ball = ball2;
    }
    public override object invoke(object i, object ball2) {
        // Notes that are nil get no ball and yield nil; any other value, including false, still
        // produces one.
        object ball3 = ((clojure.lang.IFn)NotVar.getRawRoot()).invoke((object)clojure.lang.Util.identical((object)ball2, (object)null));
        object ball4;
        // The clone sits at x = i * 4 from the music object's position, so note 3 lands 12 units
        // along x, and it is then reparented under music.
        return (ball4 = (ball3)) != null && (!(ball4 is bool) || (bool)ball4) ? ((clojure.lang.IFn)ParentVar.getRawRoot()).invoke((object)((clojure.lang.IFn)CloneVar.getRawRoot()).invoke(ball, (object)((clojure.lang.IFn)VPlusVar.getRawRoot()).invoke((object)clojure.lang.RT.vector(new object[]{clojure.lang.Numbers.multiply(i, BallSpacing), OffsetY, OffsetZ}), (object)((clojure.lang.IFn)V3ConstructorVar.getRawRoot()).invoke(music))), music) : (object)null;
    }
    public override bool HasArity(int ab) {
        switch (ab) {
        case 2:
            return true;
        }
        return false;
    }
}
