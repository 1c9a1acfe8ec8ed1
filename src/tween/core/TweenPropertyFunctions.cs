// The getfn and addfn of the scale, position and light-range tween components, beside TweenBehaviour's
// GetterFunction and ColorAddFunction.
[System.Serializable]
public class ScaleGetterFunction : clojure.lang.AFunction {
    /// <summary>
    /// Receives the GameObject that Tween.invoke passes to getfn; any other argument fails the
    /// cast.
    /// </summary>
    public override object invoke(object o) => ((UnityEngine.GameObject)o).transform.localScale;

    public override bool HasArity(int arity) => arity == 1;
}

[System.Serializable]
public class PositionGetterFunction : clojure.lang.AFunction {
    /// <summary>
    /// Reads world-space position, the same property PositionBehaviour writes.
    /// </summary>
    public override object invoke(object o) => ((UnityEngine.GameObject)o).transform.position;

    public override bool HasArity(int arity) => arity == 1;
}

[System.Serializable]
public class LightRangeGetterFunction : clojure.lang.AFunction {
    /// <summary>
    /// Without a Light on the object GetComponent returns null and reading range throws.
    /// </summary>
    public override object invoke(object o) => ((UnityEngine.Light)((UnityEngine.GameObject)o).GetComponent(typeof(UnityEngine.Light))).range;

    public override bool HasArity(int arity) => arity == 1;
}

[System.Serializable]
public class Vector3AddFunction : clojure.lang.AFunction {
    /// <summary>
    /// addfn for :+ tweens: current value plus offset, e.g. (1,2,0) + (0,1,0) gives (1,3,0), which
    /// Tween.invoke stores as target.
    /// </summary>
    public override object invoke(object left, object right) => (UnityEngine.Vector3)left + (UnityEngine.Vector3)right;

    public override bool HasArity(int arity) => arity == 2;
}

[System.Serializable]
public class FloatAddFunction : clojure.lang.AFunction {
    /// <summary>
    /// Both sides go through floatCast, so any numeric target is added as float, e.g. 8 + 2.5 gives
    /// 10.5.
    /// </summary>
    public override object invoke(object left, object right) => clojure.lang.RT.floatCast(left) + clojure.lang.RT.floatCast(right);

    public override bool HasArity(int arity) => arity == 2;
}
