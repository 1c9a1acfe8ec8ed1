/// <summary>
/// Forwards its one argument to whatever function the weapon.music/advance-song var holds at call
/// time, and reports support for arity 1 only.
/// </summary>
[System.Serializable]
public class AdvanceSong : clojure.lang.AFunction {
    protected internal static clojure.lang.Var AdvanceSongVar;
    static AdvanceSong() => AdvanceSongVar = clojure.lang.RT.var("weapon.music", "advance-song");
    public AdvanceSong() {
    }
    public override object invoke(object id) => ((clojure.lang.IFn)AdvanceSongVar.getRawRoot()).invoke(id);
    public override bool HasArity(int arity) {
        switch (arity) {
        case 1:
            return true;
        }
        return false;
    }
}
