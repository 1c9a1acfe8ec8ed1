/// <summary>
/// Builds the on-screen row for one song. It clones score, ball and line objects from keyword-named
/// templates and tints the ball. It registers the score object with its notes in the SONGS atom and
/// creates one ball per non-nil note under the score's music child through BallStep. The score row
/// is then parented under the object named scores, if one exists, and stacked by the row index. It
/// returns the notes together with the score object, which is also the key under which PlaySongStep
/// later finds and advances this row's notes.
/// </summary>
[System.Serializable]
public class InitializeBallView : clojure.lang.AFunction {
    protected internal static clojure.lang.Var CloneVar;
    protected internal static clojure.lang.Keyword UiScoreKeyword;
    protected internal static clojure.lang.Keyword UiBallKeyword;
    protected internal static clojure.lang.Keyword UiLineKeyword;
    protected internal static clojure.lang.Var ChildNamedVar;
    protected internal static clojure.lang.Var ColorVar;
    protected internal static clojure.lang.Var VPlusVar;
    protected internal static object ColorOffsetR;
    protected internal static object ColorOffsetG;
    protected internal static object ColorOffsetB;
    protected internal static object ColorOffsetA;
    protected internal static clojure.lang.AFn ColorOffset;
    protected internal static clojure.lang.Var SwapVar;
    protected internal static clojure.lang.Var SongsVar;
    protected internal static clojure.lang.Var DorunVar;
    protected internal static clojure.lang.Var MapIndexedVar;
    protected internal static clojure.lang.Var FindNameVar;
    protected internal static clojure.lang.Var ParentVar;
    protected internal static clojure.lang.Var PositionVar;
    protected internal static clojure.lang.Var V3ConstructorVar;
    protected internal static object RowOffsetX;
    protected internal static clojure.lang.Var MultiplyVar;
    protected internal static object RowSpacing;
    protected internal static object RowOffsetZ;
    protected internal static clojure.lang.Var LocalScaleVar;
    protected internal static object SoundScaleX;
    protected internal static object SoundScaleY;
    protected internal static object SoundScaleZ;
    protected internal static clojure.lang.AFn SoundScale;
    protected internal static clojure.lang.Var S1Var;
    static InitializeBallView() {
        CloneVar = clojure.lang.RT.var("hard.core", "clone!");
        UiScoreKeyword = clojure.lang.RT.keyword((string)null, "ui:score");
        UiBallKeyword = clojure.lang.RT.keyword((string)null, "ui:ball");
        UiLineKeyword = clojure.lang.RT.keyword((string)null, "ui:line");
        ChildNamedVar = clojure.lang.RT.var("hard.core", "child-named");
        ColorVar = clojure.lang.RT.var("hard.core", "color");
        VPlusVar = clojure.lang.RT.var("hard.core", "v+");
        ColorOffsetR = 0L;
        ColorOffsetG = 0L;
        ColorOffsetB = 0L;
        ColorOffsetA = -0.5;
        ColorOffset = (clojure.lang.AFn)(object)clojure.lang.RT.vector(new object[]{0L, 0L, 0L, -0.5});
        SwapVar = clojure.lang.RT.var("clojure.core", "swap!");
        SongsVar = clojure.lang.RT.var("weapon.music", "SONGS");
        DorunVar = clojure.lang.RT.var("clojure.core", "dorun");
        MapIndexedVar = clojure.lang.RT.var("clojure.core", "map-indexed");
        FindNameVar = clojure.lang.RT.var("hard.core", "find-name");
        ParentVar = clojure.lang.RT.var("hard.core", "parent!");
        PositionVar = clojure.lang.RT.var("hard.core", "position!");
        V3ConstructorVar = clojure.lang.RT.var("hard.core", "->v3");
        RowOffsetX = 0L;
        MultiplyVar = clojure.lang.RT.var("clojure.core", "*");
        // Gap between rows; row index 2 sits 60 units along y from the scores object's position.
        RowSpacing = 30L;
        RowOffsetZ = 0L;
        LocalScaleVar = clojure.lang.RT.var("hard.core", "local-scale!");
        SoundScaleX = 4L;
        SoundScaleY = 4L;
        SoundScaleZ = 4L;
        // Uniform scale set on the music child after its balls are attached.
        SoundScale = (clojure.lang.AFn)(object)clojure.lang.RT.vector(new object[]{4L, 4L, 4L});
        S1Var = clojure.lang.RT.var("weapon.music", "s1");
    }
    public InitializeBallView() {
    }
    /// <summary>
    /// notes holds sound names with nil rests, i is the row index used for vertical placement, and
    /// color is the base color before its fourth component is lowered.
    /// </summary>
    public override object invoke(object notes, object i, object color) {
        object score = ((clojure.lang.IFn)CloneVar.getRawRoot()).invoke((object)UiScoreKeyword);
        object ball = ((clojure.lang.IFn)CloneVar.getRawRoot()).invoke((object)UiBallKeyword);
        object line = ((clojure.lang.IFn)CloneVar.getRawRoot()).invoke((object)UiLineKeyword);
        // The balls and the scale below apply to this child named music, not to the score object
        // itself.
        object sound = ((clojure.lang.IFn)ChildNamedVar.getRawRoot()).invoke(score, (object)"music");
        // color is treated as a vector and added element-wise to [0 0 0 -0.5], so only the fourth
        // (alpha) component goes down by 0.5, for example from 1.0 to 0.5.
        object COLORS = ((clojure.lang.IFn)ColorVar.getRawRoot()).invoke((object)((clojure.lang.IFn)VPlusVar.getRawRoot()).invoke(color, (object)ColorOffset));
        // The tint goes on the ball template before BallStep uses it, because every note's ball is
        // cloned from this object.
        clojure.lang.Reflector.SetInstanceFieldOrProperty(GetComponent(ball, "Image"), "color", COLORS);
        ((clojure.lang.IFn)SwapVar.getRawRoot()).invoke((object)SongsVar.getRawRoot(), (object)new ScoreRecord(score, notes));
        ((clojure.lang.IFn)DorunVar.getRawRoot()).invoke((object)((clojure.lang.IFn)MapIndexedVar.getRawRoot()).invoke((object)new BallStep(sound, ball), notes));
        object scores = ((clojure.lang.IFn)FindNameVar.getRawRoot()).invoke((object)"scores");
        object scoresFound;
        // When no object named scores is found, this code leaves the row unparented and
        // unpositioned.
        if ((scoresFound = (scores)) != null && (!(scoresFound is bool) || (bool)scoresFound) && scores != null) {
            ((clojure.lang.IFn)ParentVar.getRawRoot()).invoke(score, (object)scores);
            ((clojure.lang.IFn)PositionVar.getRawRoot()).invoke(score, (object)((clojure.lang.IFn)VPlusVar.getRawRoot()).invoke((object)((clojure.lang.IFn)V3ConstructorVar.getRawRoot()).invoke((object)scores), (object)clojure.lang.RT.vector(new object[]{RowOffsetX, clojure.lang.Numbers.multiply(i, RowSpacing), RowOffsetZ})));
        }
        ((clojure.lang.IFn)LocalScaleVar.getRawRoot()).invoke(sound, (object)SoundScale);
        ((clojure.lang.IFn)S1Var.getRawRoot()).invoke(sound);
        // Returns the input notes paired with the cloned row object.
        return clojure.lang.RT.vector(new object[]{notes, score});
    }
    /// <summary>
    /// Invokes target.GetComponent(typeName) through a cached dynamic call site, so the member is
    /// resolved at run time from the actual type of target.
    /// </summary>
    public static object GetComponent(object target, object typeName) {
        System.Runtime.CompilerServices.CallSite<GetComponentSite> site = InitializeBallViewSites.GetComponentCallSite;
        return site.Target.Invoke(site, target, typeName);
    }
    public override bool HasArity(int arity) {
        switch (arity) {
        case 3:
            return true;
        }
        return false;
    }
}
/// <summary>
/// Holds the call site shared by every GetComponent call; the static constructor creates it once,
/// and the create method both stores it and returns it.
/// </summary>
public class InitializeBallViewSites {
    public static System.Runtime.CompilerServices.CallSite<GetComponentSite> GetComponentCallSite;
    static InitializeBallViewSites() => CreateGetComponentCallSite();
    public static System.Runtime.CompilerServices.CallSite<GetComponentSite> CreateGetComponentCallSite() => GetComponentCallSite = System.Runtime.CompilerServices.CallSite<GetComponentSite>.Create((System.Runtime.CompilerServices.CallSiteBinder)clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
}
