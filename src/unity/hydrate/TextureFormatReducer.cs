/*
 * Folds a property map into a target via clojure.core/reduce-kv, building a TextureFormatSetter
 * around ValueField on each call. An empty map returns the target as given.
 */
using System;
using clojure.lang;

[Serializable]
public class TextureFormatReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static TextureFormatReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public TextureFormatReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new TextureFormatSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
