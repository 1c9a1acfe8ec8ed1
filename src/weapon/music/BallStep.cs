/// <summary>
/// Places one ball for every non-nil note and is called by map-indexed with an index and a note.
/// For each such note it clones the ball template, offsets the clone along x by the index and
/// parents the clone under the music object. It keeps music and ball from construction, so one
/// instance serves a whole row.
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
        // Spacing along x between consecutive balls; index 3 lands 12 units from the music
        // object's position.
        BallSpacing = 4L;
        OffsetY = 0L;
        OffsetZ = 0L;
        V3ConstructorVar = clojure.lang.RT.var("hard.core", "->v3");
    }
    public BallStep(object music, object ball) {
        this.music = music;
        this.ball = ball;
    }
    public override object invoke(object i, object note) {
        // Only a note identical to nil counts as empty; false or any other value still produces a
        // ball.
        object hasNote = ((clojure.lang.IFn)NotVar.getRawRoot()).invoke((object)clojure.lang.Util.identical((object)note, (object)null));
        // The position passed to clone! is (->v3 music) plus [i*4 0 0]; an empty note returns nil
        // and creates nothing.
        return hasNote != null && (!(hasNote is bool) || (bool)hasNote) ? ((clojure.lang.IFn)ParentVar.getRawRoot()).invoke((object)((clojure.lang.IFn)CloneVar.getRawRoot()).invoke(ball, (object)((clojure.lang.IFn)VPlusVar.getRawRoot()).invoke((object)clojure.lang.RT.vector(new object[]{clojure.lang.Numbers.multiply(i, BallSpacing), OffsetY, OffsetZ}), (object)((clojure.lang.IFn)V3ConstructorVar.getRawRoot()).invoke(music))), music) : (object)null;
    }
    public override bool HasArity(int arity) {
        switch (arity) {
        case 2:
            return true;
        }
        return false;
    }
}
